/*
 * Moves StorageFileQueryResult objects across the native boundary in both directions, as single
 * values or arrays, using static methods only. Objects are wrapped as a reference bound to the
 * IStorageFileQueryResult IID, either kept in a marshaler or detached as a raw pointer. Pointers
 * coming back in are turned into objects by the projected class's FromAbi. Every creation path has
 * a dispose method that undoes it, and the two must be called as a pair.
 */
#pragma warning disable CA1416
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable IDE0008
#pragma warning disable IDE0049
#pragma warning disable IDE0060

namespace ABI.Windows.Storage.Search
{
    using global::System;

    /// <summary>
    /// Not shown in editor completion; the struct carries no fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageFileQueryResult
    {
        /// <summary>
        /// Null maps to a null reference, not an empty marshaler. Any other object is asked for the
        /// IStorageFileQueryResult interface, whose IID comes from the interface's helper type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageFileQueryResult obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageFileQueryResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageFileQueryResult))), true) : null;

        /// <summary>
        /// No null guard here; CreateMarshaler adds one, and FromManaged checks before calling
        /// this.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageFileQueryResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageFileQueryResult))), true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Delegates to the projected class's own FromAbi.
        /// </summary>
        public static global::Windows.Storage.Search.StorageFileQueryResult FromAbi(nint thisPtr) => global::Windows.Storage.Search.StorageFileQueryResult.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer belongs to the caller and must be released with DisposeAbi. A null
        /// object gives a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.StorageFileQueryResult obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageFileQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element through FromAbi above.
        /// </summary>
        public static global::Windows.Storage.Search.StorageFileQueryResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.FromAbiArray(box, FromAbi);
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.StorageFileQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases a reference made by CreateMarshaler, after any pointer read from it by GetAbi
        /// is no longer needed.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFileQueryResult>.DisposeMarshalerArray(array);
        /// <summary>
        /// Undoes FromManaged on one pointer.
        /// </summary>
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
