/*
 * Converts StorageItemQueryResult objects to native interface pointers and back, for single items
 * and arrays, using static methods only. On the way out, an object becomes a reference bound to
 * the IStorageItemQueryResult IID, either kept inside a marshaler or detached as a pointer the
 * caller owns. On the way in, pointers go through the projected class's FromAbi. Creation and
 * disposal come in matched pairs that callers have to keep.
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
    /// Not offered in editor completion; the struct holds only static helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageItemQueryResult
    {
        /// <summary>
        /// A null object gives back null rather than a marshaler. Other objects are bound to the
        /// IStorageItemQueryResult IID found through the interface's helper type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageItemQueryResult obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageItemQueryResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageItemQueryResult))), true) : null;

        /// <summary>
        /// Skips the null check that CreateMarshaler and FromManaged perform.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageItemQueryResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageItemQueryResult))), true);

        /// <summary>
        /// Null reference maps to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::Windows.Storage.Search.StorageItemQueryResult FromAbi(nint thisPtr) => global::Windows.Storage.Search.StorageItemQueryResult.FromAbi(thisPtr);

        /// <summary>
        /// The returned pointer is detached from its marshaler, so the caller owns it and must call
        /// DisposeAbi. A null object gives a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.StorageItemQueryResult obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageItemQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.GetAbiArray(box);
        public static global::Windows.Storage.Search.StorageItemQueryResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Runs FromManaged on every element; DisposeAbiArray releases the resulting references.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.StorageItemQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Pairs with CreateMarshaler; read any pointer through GetAbi before this runs.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageItemQueryResult>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
