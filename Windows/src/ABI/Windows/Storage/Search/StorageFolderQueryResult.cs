/*
 * Turns StorageFolderQueryResult objects into native interface pointers and back, for single
 * values and arrays, through static methods only. Outgoing objects are bound to the
 * IStorageFolderQueryResult IID, either held in a marshaler (CreateMarshaler, CreateMarshaler2) or
 * detached as an owned pointer (FromManaged). Incoming pointers are handed to the projected
 * class's FromAbi. Each of these paths has a dispose partner, and skipping that partner leaves a
 * native reference unreleased.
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
    /// Hidden from editor completion; the struct has no instance state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct StorageFolderQueryResult
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it asks for the IStorageFolderQueryResult
        /// interface by the IID of its helper type, and DisposeMarshaler later releases the result.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.StorageFolderQueryResult obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageFolderQueryResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageFolderQueryResult))), true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.StorageFolderQueryResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageFolderQueryResult))), true);

        /// <summary>
        /// A null reference becomes a zero pointer, so a null object passes through as a null
        /// pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::Windows.Storage.Search.StorageFolderQueryResult FromAbi(nint thisPtr) => global::Windows.Storage.Search.StorageFolderQueryResult.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands ownership of the pointer to the caller, who frees it with DisposeAbi. Null
        /// gives a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.StorageFolderQueryResult obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds per-element marshalers with CreateMarshaler2; pair this with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.StorageFolderQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.GetAbiArray(box);
        public static global::Windows.Storage.Search.StorageFolderQueryResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Produces the int and pointer pair for the whole array, with each element detached
        /// through FromManaged. Free it with DisposeAbiArray.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.StorageFolderQueryResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.StorageFolderQueryResult>.DisposeMarshalerArray(array);
        /// <summary>
        /// Reverses FromManaged for one pointer.
        /// </summary>
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
