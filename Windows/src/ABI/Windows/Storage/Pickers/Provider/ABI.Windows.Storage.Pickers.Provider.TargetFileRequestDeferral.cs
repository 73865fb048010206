/*
 * Converts the projected TargetFileRequestDeferral to and from native WinRT pointers, both singly
 * and as arrays. All members are static and forward to MarshalInspectable or
 * MarshalInterfaceHelper, so the struct keeps no state. There are two outbound routes. The first
 * is a marshaler from CreateMarshaler, read with GetAbi and released with DisposeMarshaler. The
 * second is a detached pointer from FromManaged, released with DisposeAbi. Arrays follow the same
 * split.
 */
namespace ABI.Windows.Storage.Pickers.Provider;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
internal struct TargetFileRequestDeferral
{
    /// <summary>
    /// The interface ID comes from GuidGenerator applied to the helper type of
    /// ITargetFileRequestDeferral, the same ID that CreateMarshaler2 uses. A null object
    /// short-circuits to null.
    /// </summary>
    public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral))), true) : null;
    public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral))), true);
    public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value) : default;
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral FromAbi(nint thisPtr) => global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral.FromAbi(thisPtr);
    /// <summary>
    /// Example: a null deferral gives 0 and creates no marshaler. A live deferral gives
    /// CreateMarshaler2's pointer, detached so that it outlives the value, and that pointer must
    /// later be passed to DisposeAbi.
    /// </summary>
    public static nint FromManaged(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
    public static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
    public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.GetAbiArray(box);
    /// <summary>
    /// FromAbi is applied to each native element in turn.
    /// </summary>
    public static global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.FromAbiArray(box, FromAbi);
    /// <summary>
    /// Each element passes through FromManaged, so null entries become zero pointers in the native
    /// array. Release the result with DisposeAbiArray.
    /// </summary>
    public static global::System.ValueTuple<int, nint> FromManagedArray(global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.FromManagedArray(array, (o) => FromManaged(o));
    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
    /// <summary>
    /// Frees the per-element marshalers built by CreateMarshalerArray.
    /// </summary>
    public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.DisposeMarshalerArray(array);
    public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
    public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
}
