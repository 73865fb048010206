/*
 * Moves the projected PickerClosingEventArgs between managed code and native WinRT interface
 * pointers, for a single instance or an array. Nothing is stored: the struct has no fields, and
 * each static member forwards to MarshalInspectable or MarshalInterfaceHelper. The interface
 * requested on the way out comes from the helper type of IPickerClosingEventArgs. Pointers coming
 * back are rebuilt by the projected class's FromAbi.
 */
namespace ABI.Windows.Storage.Pickers.Provider;

/// <summary>
/// Hides the struct from editor completion lists; the attribute has no effect at run time.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal struct PickerClosingEventArgs
{
    public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingEventArgs))), true) : null;
    public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingEventArgs))), true);
    public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value) : default;
    public static global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs FromAbi(nint thisPtr) => global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs.FromAbi(thisPtr);
    /// <summary>
    /// A null object yields a zero pointer. Otherwise the ObjectReferenceValue from
    /// CreateMarshaler2 is detached, so the pointer outlives that value and must be freed with
    /// DisposeAbi.
    /// </summary>
    public static nint FromManaged(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
    public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
    public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.GetAbiArray(box);
    public static global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.FromAbiArray(box, FromAbi);
    /// <summary>
    /// Worked case: for an array {a, null}, the delegate calls FromManaged once per element, giving
    /// a detached pointer for a and 0 for the null slot. The returned tuple carries the length and
    /// the native data pointer, and is freed with DisposeAbiArray.
    /// </summary>
    public static global::System.ValueTuple<int, nint> FromManagedArray(global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
    public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.DisposeMarshalerArray(array);
    /// <summary>
    /// Releases a pointer obtained from FromManaged. A marshaler from CreateMarshaler is released
    /// through DisposeMarshaler instead.
    /// </summary>
    public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
    public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
}
