/*
 * Marshals the projected TargetFileRequest between managed objects and native WinRT interface
 * pointers, one at a time or in arrays. The struct has no fields and only static forwarders, so it
 * shares no state between calls. Outgoing conversions use the interface ID that GuidGenerator
 * derives from the helper type of ITargetFileRequest. Incoming pointers are rebuilt by the
 * projected class's FromAbi.
 */
namespace ABI.Windows.Storage.Pickers.Provider;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal struct TargetFileRequest
{
    /// <summary>
    /// Null in, null out. Otherwise the inspectable marshaler wraps the object under the interface
    /// ID derived from ITargetFileRequest. Release the result with DisposeMarshaler.
    /// </summary>
    public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequest))), true) : null;
    public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequest))), true);
    /// <summary>
    /// Reads the native pointer out of a marshaler, returning 0 for a null marshaler. The marshaler
    /// itself still goes to DisposeMarshaler afterwards.
    /// </summary>
    public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value) : default;
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequest FromAbi(nint thisPtr) => global::Windows.Storage.Pickers.Provider.TargetFileRequest.FromAbi(thisPtr);
    /// <summary>
    /// Detach moves the pointer out of the ObjectReferenceValue, so the receiver owns it and frees
    /// it with DisposeAbi. A null object gives 0 and creates no marshaler.
    /// </summary>
    public static nint FromManaged(global::Windows.Storage.Pickers.Provider.TargetFileRequest obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
    public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.TargetFileRequest[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
    /// <summary>
    /// Reads the (length, data) pair out of the boxed value through MarshalInterfaceHelper.
    /// </summary>
    public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.GetAbiArray(box);
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequest[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.FromAbiArray(box, FromAbi);
    public static global::System.ValueTuple<int, nint> FromManagedArray(global::Windows.Storage.Pickers.Provider.TargetFileRequest[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.FromManagedArray(array, (o) => FromManaged(o));
    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
    public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.DisposeMarshalerArray(array);
    public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
    public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
}
