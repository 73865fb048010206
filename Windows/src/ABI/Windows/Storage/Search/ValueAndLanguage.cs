/*
 * Converts ValueAndLanguage objects to native interface pointers and back, for single values and
 * arrays, through static methods only. Going out, an object becomes a reference bound to the
 * IValueAndLanguage IID, either held in a marshaler or detached as a caller-owned pointer. Going
 * in, the projected class's FromAbi rebuilds the object. Each create path has a matching dispose
 * method that the caller must invoke.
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
    /// Hidden from editor completion; the struct only groups static helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ValueAndLanguage
    {
        /// <summary>
        /// Returns null for a null object. Any other object is asked for the IValueAndLanguage
        /// interface, using the IID of that interface's helper type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Search.ValueAndLanguage obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Windows.Storage.Search.ValueAndLanguage>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IValueAndLanguage))), true) : null;

        /// <summary>
        /// No null guard; CreateMarshaler and FromManaged supply one.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Search.ValueAndLanguage obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IValueAndLanguage))), true);

        /// <summary>
        /// Null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static global::Windows.Storage.Search.ValueAndLanguage FromAbi(nint thisPtr) => global::Windows.Storage.Search.ValueAndLanguage.FromAbi(thisPtr);

        /// <summary>
        /// The caller owns the detached pointer and releases it with DisposeAbi. A null object
        /// gives a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.Search.ValueAndLanguage obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Per-element marshalers come from CreateMarshaler2; free them with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Search.ValueAndLanguage[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.GetAbiArray(box);
        public static global::Windows.Storage.Search.ValueAndLanguage[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Every element is detached through FromManaged, and DisposeAbiArray releases them.
        /// </summary>
        public static (int, nint) FromManagedArray(global::Windows.Storage.Search.ValueAndLanguage[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Frees a reference from CreateMarshaler once its pointer is no longer in use.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Search.ValueAndLanguage>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) { global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box); }
    }
}
