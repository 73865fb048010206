/*
 * Carries StorageLibraryContentChangedTriggerDetails objects across the native boundary in both
 * directions, singly or in arrays, using static methods only. Outgoing objects are bound to the
 * IStorageLibraryContentChangedTriggerDetails IID. They either stay in a marshaler that
 * DisposeMarshaler frees, or are detached into a pointer the caller owns and later releases with
 * DisposeAbi. Incoming pointers are rebuilt by the projected class's FromAbi, and array helpers
 * apply the same rules to each element.
 */
#pragma warning disable CA1416
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable IDE0008
#pragma warning disable IDE0049

namespace ABI.Windows.Storage.Search
{
    using global::System;

    /// <summary>
    /// Kept out of editor completion; the struct has no state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageLibraryContentChangedTriggerDetails
    {
        /// <summary>
        /// A null object returns a null reference. Otherwise the object is asked for the
        /// IStorageLibraryContentChangedTriggerDetails interface through its helper type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetails))), true) : null;

        /// <summary>
        /// No null check; this differs from CreateMarshaler.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetails))), true);

        /// <summary>
        /// Zero pointer for a null reference, matching the null that CreateMarshaler returns for a
        /// null object.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails FromAbi(nint thisPtr) => global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the pointer is no longer owned by the marshaler value, so DisposeAbi must
        /// release it. Null gives a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.GetAbiArray(box);
        /// <summary>
        /// Each pointer in the box is turned back into an object with FromAbi.
        /// </summary>
        public static global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements are detached one by one through FromManaged; DisposeAbiArray undoes this.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        /// <summary>
        /// Releases what CreateMarshalerArray built.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
