/*
 * Converts Windows.ApplicationModel.AppInstallerInfo objects between their managed projection and
 * raw native interface pointers, one at a time or as arrays, by passing every call on to the WinRT
 * marshaling helpers. The marshaler paths ask for the IID of the IAppInstallerInfo helper type, so
 * the native pointer they produce is for that interface. A pointer from FromManaged or
 * FromManagedArray is paired with DisposeAbi or DisposeAbiArray. Marshalers from CreateMarshaler
 * or CreateMarshalerArray are paired with DisposeMarshaler or DisposeMarshalerArray.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// EditorBrowsableState.Never keeps this marshaling struct out of IntelliSense listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct AppInstallerInfo
    {
        /// <summary>
        /// Null gives a null reference. Otherwise the object is wrapped in an object reference
        /// whose IID comes from the interface's helper type, and DisposeMarshaler releases it
        /// later.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.AppInstallerInfo obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppInstallerInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstallerInfo)))) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this does not check for null itself. FromManaged tests for null
        /// before it calls this.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.AppInstallerInfo obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstallerInfo))));
        /// <summary>
        /// A null reference maps to a zero pointer instead of throwing.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.AppInstallerInfo FromAbi(nint thisPtr) => (global::Windows.ApplicationModel.AppInstallerInfo)global::Windows.ApplicationModel.AppInstallerInfo.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the raw pointer out of the temporary value before that value goes away. A
        /// null object yields zero.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.AppInstallerInfo obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements carry the same IID as
        /// single values.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.AppInstallerInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object by FromAbi above.
        /// </summary>
        public static global::Windows.ApplicationModel.AppInstallerInfo[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.ApplicationModel.AppInstallerInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.AppInstallerInfo>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
