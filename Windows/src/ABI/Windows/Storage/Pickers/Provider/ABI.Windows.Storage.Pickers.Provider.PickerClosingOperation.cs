/*
 * Converts the projected PickerClosingOperation to native WinRT pointers and back, for single
 * values and arrays. The struct carries no state; each static member delegates to the WinRT
 * marshaling helpers, using the interface ID derived from the helper type of
 * IPickerClosingOperation. Callers pair each conversion with its release. The marshaler from
 * CreateMarshaler is read with GetAbi and then passed to DisposeMarshaler, while pointers from
 * FromManaged go to DisposeAbi.
 */
namespace ABI.Windows.Storage.Pickers.Provider;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal struct PickerClosingOperation
{
    /// <summary>
    /// A null object gives a null marshaler rather than an exception, and GetAbi then maps that
    /// null marshaler to a zero pointer.
    /// </summary>
    public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingOperation))), true) : null;
    /// <summary>
    /// Unlike CreateMarshaler and FromManaged, this method has no null test. Its result is an
    /// ObjectReferenceValue, which FromManaged detaches.
    /// </summary>
    public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingOperation))), true);
    public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value) : default;
    public static global::Windows.Storage.Pickers.Provider.PickerClosingOperation FromAbi(nint thisPtr) => global::Windows.Storage.Pickers.Provider.PickerClosingOperation.FromAbi(thisPtr);
    public static nint FromManaged(global::Windows.Storage.Pickers.Provider.PickerClosingOperation obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
    /// <summary>
    /// Builds one marshaler per element through CreateMarshaler2. Hand the resulting MarshalerArray
    /// to DisposeMarshalerArray once the native call has used it.
    /// </summary>
    public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
    public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.GetAbiArray(box);
    /// <summary>
    /// Each native element is converted by FromAbi, so arrays and single values follow the same
    /// conversion path.
    /// </summary>
    public static global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.FromAbiArray(box, FromAbi);
    public static global::System.ValueTuple<int, nint> FromManagedArray(global::Windows.Storage.Pickers.Provider.PickerClosingOperation[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.FromManagedArray(array, (o) => FromManaged(o));
    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
    public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.DisposeMarshalerArray(array);
    public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
    /// <summary>
    /// Counterpart of FromManagedArray: it releases the native array that method produced.
    /// </summary>
    public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
}
