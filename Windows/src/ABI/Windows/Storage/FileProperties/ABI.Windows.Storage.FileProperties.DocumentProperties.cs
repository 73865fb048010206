/*
 * Marshals the projected DocumentProperties class across the WinRT boundary, turning instances
 * into native interface pointers and back, one at a time or as arrays. The struct is stateless:
 * every member is a static forwarder to the WinRT marshaling helpers. Each outbound route has a
 * matching release call: CreateMarshaler pairs with DisposeMarshaler, FromManaged with DisposeAbi,
 * CreateMarshalerArray with DisposeMarshalerArray, and FromManagedArray with DisposeAbiArray.
 */
using WinRT;

namespace ABI.Windows.Storage.FileProperties
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal unsafe struct DocumentProperties
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.FileProperties.DocumentProperties obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.FileProperties.DocumentProperties>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IDocumentProperties))), true) : null;
        /// <summary>
        /// Both marshaler builders request the interface ID derived from the helper type of
        /// IDocumentProperties. This one returns an ObjectReferenceValue and does no null check, so
        /// FromManaged tests for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.FileProperties.DocumentProperties obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IDocumentProperties))), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.Storage.FileProperties.DocumentProperties FromAbi(nint thisPtr) => global::Windows.Storage.FileProperties.DocumentProperties.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.Storage.FileProperties.DocumentProperties obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is turned into a marshaler through CreateMarshaler2. The resulting
        /// MarshalerArray is released with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.FileProperties.DocumentProperties[] array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.GetAbiArray(box);
        /// <summary>
        /// Passing the FromAbi method group means each native element is rebuilt through the
        /// projected class's own FromAbi.
        /// </summary>
        public static global::Windows.Storage.FileProperties.DocumentProperties[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.Storage.FileProperties.DocumentProperties[] array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.DocumentProperties>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
