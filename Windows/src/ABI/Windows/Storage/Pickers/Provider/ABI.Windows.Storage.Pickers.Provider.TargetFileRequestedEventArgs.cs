/*
 * Marshals the projected TargetFileRequestedEventArgs across the WinRT boundary, producing native
 * interface pointers from managed instances and managed instances from pointers, singly or as
 * arrays. The struct holds nothing; every member forwards to the WinRT marshaling helpers.
 * Outbound conversions request the interface ID derived from the helper type of
 * ITargetFileRequestedEventArgs. Inbound conversions rely on the projected class's FromAbi.
 */
namespace ABI.Windows.Storage.Pickers.Provider;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal struct TargetFileRequestedEventArgs
{
    /// <summary>
    /// Unlike CreateMarshaler2, this method checks for null and returns null, which GetAbi then
    /// turns into a zero pointer.
    /// </summary>
    public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgs))), true) : null;
    public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgs))), true);
    public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value) : default;
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs FromAbi(nint thisPtr) => global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs.FromAbi(thisPtr);
    /// <summary>
    /// Returns zero for null. Otherwise the pointer is detached from the ObjectReferenceValue, so
    /// the caller holds that reference and releases it with DisposeAbi.
    /// </summary>
    public static nint FromManaged(global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
    /// <summary>
    /// Per-element marshalers come from CreateMarshaler2. The MarshalerArray must later go to
    /// DisposeMarshalerArray.
    /// </summary>
    public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
    public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.GetAbiArray(box);
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.FromAbiArray(box, FromAbi);
    /// <summary>
    /// For {a, b, null}, the delegate runs FromManaged three times, yielding two detached pointers
    /// and one zero. The tuple's first item is the length and the second is the native data
    /// pointer, which is freed via DisposeAbiArray.
    /// </summary>
    public static global::System.ValueTuple<int, nint> FromManagedArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
    public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.DisposeMarshalerArray(array);
    public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
    /// <summary>
    /// Releases the native array built by FromManagedArray.
    /// </summary>
    public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
}
