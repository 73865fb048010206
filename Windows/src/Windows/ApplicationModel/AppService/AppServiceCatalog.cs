/*
 * Exposes the static side of the app service catalog runtime class. An activation factory is built
 * for the class name, and its statics interface is queried from that factory once and then cached.
 * FindAppServiceProvidersAsync passes the service name through that cached reference to the native
 * method, which returns an asynchronous list of app infos.
 */
namespace Windows.ApplicationModel.AppService
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static class AppServiceCatalog
    {
        /// <summary>
        /// Casts the activation factory itself to whatever interface the caller names, without
        /// going through the cached statics reference.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics()
        {
            // Stores the queried reference only if the field is still null, so threads that race
            // here all return the first reference stored and later query results are not kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.AppService.IAppServiceCatalogStatics).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics => ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics ?? Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics();
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.ApplicationModel.AppInfo>> FindAppServiceProvidersAsync(string appServiceName) => global::ABI.Windows.ApplicationModel.AppService.IAppServiceCatalogStaticsMethods.FindAppServiceProvidersAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceCatalogStatics, appServiceName);
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.ApplicationModel.AppService", "Windows.ApplicationModel.AppService.AppServiceCatalog");
    }
}
