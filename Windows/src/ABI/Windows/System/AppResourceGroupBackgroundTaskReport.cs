#pragma warning disable CS0419

namespace ABI.Windows.System
{
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    public
#endif
    struct AppResourceGroupBackgroundTaskReport
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppResourceGroupBackgroundTaskReport obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.System.AppResourceGroupBackgroundTaskReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupBackgroundTaskReport))), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppResourceGroupBackgroundTaskReport obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupBackgroundTaskReport))), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppResourceGroupBackgroundTaskReport FromAbi(global::System.IntPtr thisPtr) => global::Windows.System.AppResourceGroupBackgroundTaskReport.FromAbi(thisPtr);
        public static global::System.IntPtr FromManaged(global::Windows.System.AppResourceGroupBackgroundTaskReport? obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppResourceGroupBackgroundTaskReport?[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o!));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.GetAbiArray(box);
        public static global::Windows.System.AppResourceGroupBackgroundTaskReport[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.FromAbiArray(box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Windows.System.AppResourceGroupBackgroundTaskReport?[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.System.AppResourceGroupBackgroundTaskReport>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
