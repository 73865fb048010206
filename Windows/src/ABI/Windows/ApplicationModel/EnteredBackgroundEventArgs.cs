/*
 * Marshals Windows.ApplicationModel.EnteredBackgroundEventArgs between its managed projection and
 * native pointers, for single values and arrays. Unlike the neighbouring marshalers, it goes
 * through MarshalInterface typed on IEnteredBackgroundEventArgs rather than MarshalInspectable.
 * CreateMarshaler2 still passes the IID from the helper type explicitly. The disposal methods fall
 * back to MarshalInspectable and MarshalInterfaceHelper, and they pair with the creation calls in
 * the same way as elsewhere.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// Hidden from IntelliSense, since only generated interop code calls it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct EnteredBackgroundEventArgs
    {
        /// <summary>
        /// Null yields null. Otherwise MarshalInterface builds the reference from the interface
        /// type, without an explicit IID argument.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.EnteredBackgroundEventArgs obj) => obj is not null ? global::WinRT.MarshalInterface<global::Windows.ApplicationModel.IEnteredBackgroundEventArgs>.CreateMarshaler(obj) : null;
        /// <summary>
        /// Here the IID is computed from the IEnteredBackgroundEventArgs helper type and passed in.
        /// Null is not rejected at this point.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.EnteredBackgroundEventArgs obj) => global::WinRT.MarshalInterface<global::Windows.ApplicationModel.IEnteredBackgroundEventArgs>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IEnteredBackgroundEventArgs))));
        /// <summary>
        /// A null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.EnteredBackgroundEventArgs FromAbi(nint thisPtr) => (global::Windows.ApplicationModel.EnteredBackgroundEventArgs)global::Windows.ApplicationModel.EnteredBackgroundEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach passes ownership of the pointer out of the temporary value. A null argument
        /// returns zero without creating anything.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.EnteredBackgroundEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, so it uses the same interface path
        /// as a single value.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.EnteredBackgroundEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Native elements come back through FromAbi above.
        /// </summary>
        public static global::Windows.ApplicationModel.EnteredBackgroundEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.ApplicationModel.EnteredBackgroundEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Release goes through MarshalInspectable even though creation used MarshalInterface.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
