/*
 * Converts the projected BasicProperties class to and from native WinRT pointers, one object at a
 * time or in arrays. All members are static and the struct has no fields, so no state is shared
 * between calls. An outbound object takes one of two routes. It can go through a marshaler: create
 * it, read the pointer with GetAbi, then pass the marshaler to DisposeMarshaler. Or it can go
 * through FromManaged, whose detached pointer belongs to the receiver until DisposeAbi. Inbound
 * pointers are rebuilt by the projected class's FromAbi.
 */
using WinRT;

namespace ABI.Windows.Storage.FileProperties
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal unsafe struct BasicProperties
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it wraps the object under the interface ID
        /// that GuidGenerator derives from the helper type of IBasicProperties.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.FileProperties.BasicProperties obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Storage.FileProperties.BasicProperties>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IBasicProperties))), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.FileProperties.BasicProperties obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IBasicProperties))), true);
        /// <summary>
        /// A null marshaler maps to a zero pointer, so a null object passed through CreateMarshaler
        /// and then GetAbi reaches native code as a null pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.Storage.FileProperties.BasicProperties FromAbi(nint thisPtr) => global::Windows.Storage.FileProperties.BasicProperties.FromAbi(thisPtr);
        /// <summary>
        /// The null check is made here because CreateMarshaler2 has none of its own. Detach takes
        /// the pointer out of the marshaler value so that it is not released along with that value,
        /// which leaves the caller to free it through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.Storage.FileProperties.BasicProperties obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.FileProperties.BasicProperties[] array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.GetAbiArray(box);
        public static global::Windows.Storage.FileProperties.BasicProperties[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.Storage.FileProperties.BasicProperties[] array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.FileProperties.BasicProperties>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
