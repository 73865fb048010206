/*
 * Lets managed code and native WinRT code call each other through the GetKnownFolderSyncInfoSource
 * method. Native callers enter through the stdcall entry point. It finds the managed
 * implementation behind the interface pointer, calls it, and hands back a native pointer to the
 * result together with an HRESULT. Managed callers go through the explicit implementation, which
 * fetches this interface's native object reference and passes it to the static helper that makes
 * the native call.
 */
namespace ABI.Windows.Storage.Provider
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("AAEE03A7-A7F6-50BE-A9B0-8E82D0C81082")]
    internal unsafe interface IStorageProviderKnownFolderSyncInfoSourceFactory : global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSourceFactory
    {
        public static new nint AbiToProjectionVftablePtr = default;

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetKnownFolderSyncInfoSource_0(nint thisPtr, nint* result)
        {
            global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource __result = default;
            *result = default;
            try
            {
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSourceFactory>(thisPtr).GetKnownFolderSyncInfoSource();
                *result = (global::WinRT.MarshalInterface<global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource>.FromManaged(__result));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded for the native caller before the exception is turned into
                // the HRESULT it receives; success returns 0 (S_OK).
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSourceFactory.GetKnownFolderSyncInfoSource()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSourceFactory).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSourceFactoryMethods.GetKnownFolderSyncInfoSource(_obj);
        }
    }
}
