/*
 * Translates Windows.ApplicationModel.FindRelatedPackagesOptions between the managed object and
 * native interface pointers, handling lone values and arrays. The struct keeps no state: every
 * method forwards to MarshalInspectable or MarshalInterfaceHelper. It supplies the IID computed
 * from the IFindRelatedPackagesOptions helper type wherever a marshaler is created. Callers must
 * match each creation call with its disposal: FromManaged with DisposeAbi, CreateMarshaler with
 * DisposeMarshaler, and the array forms likewise.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// Kept out of editor suggestions because it is an interop detail.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct FindRelatedPackagesOptions
    {
        /// <summary>
        /// Returns null for null input. Otherwise it creates an object reference for the
        /// IFindRelatedPackagesOptions IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.FindRelatedPackagesOptions obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IFindRelatedPackagesOptions)))) : null;
        /// <summary>
        /// This path performs no null check, so callers such as FromManaged screen for null first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.FindRelatedPackagesOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IFindRelatedPackagesOptions))));
        /// <summary>
        /// Null maps to a zero native pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Casts what the projected type's own FromAbi returns to the options type.
        /// </summary>
        public static global::Windows.ApplicationModel.FindRelatedPackagesOptions FromAbi(nint thisPtr) => (global::Windows.ApplicationModel.FindRelatedPackagesOptions)global::Windows.ApplicationModel.FindRelatedPackagesOptions.FromAbi(thisPtr);
        /// <summary>
        /// Detach moves the pointer out of the temporary ObjectReferenceValue so the caller holds
        /// it. Null becomes zero.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.FindRelatedPackagesOptions obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each array element is wrapped by CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.FindRelatedPackagesOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.GetAbiArray(box);
        /// <summary>
        /// FromAbi above restores each element.
        /// </summary>
        public static global::Windows.ApplicationModel.FindRelatedPackagesOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Every element is converted through FromManaged, so null entries become zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.ApplicationModel.FindRelatedPackagesOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
