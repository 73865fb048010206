/*
 * Converts CachedFileUpdaterUI objects to and from native interface pointers, one at a time or as
 * arrays, using static methods only. Outgoing objects pass through CreateMarshaler or FromManaged,
 * both of which request the ICachedFileUpdaterUI interface IID. Incoming pointers go back through
 * the projected class's own FromAbi. Each create step has a matching dispose step, and callers
 * pair them so native references are released.
 */
#pragma warning disable CA1416
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable IDE0008
#pragma warning disable IDE0060

namespace ABI.Windows.Storage.Provider
{
    using global::System;

    /// <summary>
    /// Hidden from editor completion; the struct keeps no state and only groups the static helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct CachedFileUpdaterUI
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler, so DisposeMarshaler and
        /// GetAbi have to cope with null. Otherwise the reference is bound to the
        /// ICachedFileUpdaterUI IID taken from its helper type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.CachedFileUpdaterUI>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.ICachedFileUpdaterUI))), true) : null;

        /// <summary>
        /// There is no null check here, unlike CreateMarshaler; a null object goes straight to
        /// MarshalInspectable.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.ICachedFileUpdaterUI))), true);

        /// <summary>
        /// A null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::Windows.Storage.Provider.CachedFileUpdaterUI FromAbi(nint thisPtr) => global::Windows.Storage.Provider.CachedFileUpdaterUI.FromAbi(thisPtr);

        /// <summary>
        /// Detach moves the pointer out of the marshaler value, so the caller owns the returned
        /// reference and releases it with DisposeAbi. Null returns a zero pointer and creates
        /// nothing.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Provider.CachedFileUpdaterUI obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element goes through CreateMarshaler2; free the result with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Provider.CachedFileUpdaterUI[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.GetAbiArray(box);
        public static global::Windows.Storage.Provider.CachedFileUpdaterUI[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every slot holds a detached reference that
        /// DisposeAbiArray must later release.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Provider.CachedFileUpdaterUI[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Provider.CachedFileUpdaterUI>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
