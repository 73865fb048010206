/*
 * Moves Windows.ApplicationModel.AppInstance objects across the native boundary, converting
 * managed projections to interface pointers and back, singly and in arrays. All the work is
 * forwarded to the WinRT marshaling helpers. The IID used is computed from the IAppInstance helper
 * type. Pointers from FromManaged pair with DisposeAbi, and marshalers from CreateMarshaler pair
 * with DisposeMarshaler.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// Hidden from editor completion because only the marshaling layer uses it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct AppInstance
    {
        /// <summary>
        /// A null instance short-circuits to null. Otherwise the object reference is built for the
        /// IAppInstance IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.AppInstance obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppInstance>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstance)))) : null;
        /// <summary>
        /// Has no null guard of its own, which is why FromManaged checks for null first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.AppInstance obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstance))));
        /// <summary>
        /// Returns a zero pointer for null instead of failing.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.AppInstance FromAbi(nint thisPtr) => (global::Windows.ApplicationModel.AppInstance)global::Windows.ApplicationModel.AppInstance.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer out of the short-lived value so it is not released along with
        /// it.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.AppInstance obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Elements are marshaled one by one through CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.AppInstance[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.GetAbiArray(box);
        /// <summary>
        /// FromAbi above rebuilds every managed element.
        /// </summary>
        public static global::Windows.ApplicationModel.AppInstance[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.ApplicationModel.AppInstance[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstance>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
