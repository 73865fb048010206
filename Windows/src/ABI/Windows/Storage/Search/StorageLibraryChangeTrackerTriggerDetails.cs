/*
 * Marshals StorageLibraryChangeTrackerTriggerDetails objects to native interface pointers and
 * back, one at a time or as arrays, using static methods only. Outgoing objects are bound to the
 * IStorageLibraryChangeTrackerTriggerDetails IID. They are either kept as a marshaler, whose
 * pointer GetAbi reads, or detached into an owned pointer through FromManaged. Incoming pointers
 * go to the projected class's FromAbi. Every create or detach step has a dispose method that
 * releases what it made.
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
    /// Hidden from editor completion; the struct holds no fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageLibraryChangeTrackerTriggerDetails
    {
        /// <summary>
        /// Null in, null out. Any other object is asked for the
        /// IStorageLibraryChangeTrackerTriggerDetails interface by the IID of its helper type, and
        /// DisposeMarshaler releases the result.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetails))), true) : null;

        /// <summary>
        /// There is no null test here; callers that may pass null go through CreateMarshaler or
        /// FromManaged instead.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetails))), true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Object creation from a pointer is left to the projected class's FromAbi.
        /// </summary>
        public static global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails FromAbi(nint thisPtr) => global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails.FromAbi(thisPtr);

        /// <summary>
        /// Detach passes ownership of the pointer to the caller, to be released with DisposeAbi.
        /// Null yields a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2, and DisposeMarshalerArray frees them
        /// all.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.GetAbiArray(box);
        public static global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is detached through FromManaged; release the result with DisposeAbiArray.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
