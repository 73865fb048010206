/*
 * Exposes the factory that returns a status UI source for a sync root ID to both native and
 * managed callers. Native calls arrive at the stdcall entry point, which converts the HSTRING ID
 * to a managed string and asks the managed factory for the source. It returns that source as a
 * native interface pointer together with an HRESULT. Managed calls go through the explicit
 * implementation, which resolves this interface's native object reference and delegates to the
 * static helper.
 */
namespace ABI.Windows.Storage.Provider
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("12E46B74-4E5A-58D1-A62F-0376E8EE7DD8")]
    internal unsafe interface IStorageProviderStatusUISourceFactory : global::Windows.Storage.Provider.IStorageProviderStatusUISourceFactory
    {
        public static new nint AbiToProjectionVftablePtr = default;

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetStatusUISource_0(nint thisPtr, nint syncRootId, nint* result)
        {
            global::Windows.Storage.Provider.IStorageProviderStatusUISource __result = default;
            *result = default;
            try
            {
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderStatusUISourceFactory>(thisPtr).GetStatusUISource(global::WinRT.MarshalString.FromAbi(syncRootId));
                *result = (global::WinRT.MarshalInterface<global::Windows.Storage.Provider.IStorageProviderStatusUISource>.FromManaged(__result));
            }
            catch (global::System.Exception __exception__)
            {
                // The output pointer was set to null before the call, so on any failure the native
                // caller receives null together with the failing HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        global::Windows.Storage.Provider.IStorageProviderStatusUISource global::Windows.Storage.Provider.IStorageProviderStatusUISourceFactory.GetStatusUISource(string syncRootId)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderStatusUISourceFactory).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderStatusUISourceFactoryMethods.GetStatusUISource(_obj, syncRootId);
        }
    }
}
