/*
 * Exposes the two CachedFileManager statics, deferring and completing updates to a file. Each call
 * goes through one statics interface reference, which is taken from a shared activation factory on
 * first use and then reused.
 */
namespace Windows.Storage
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal static class CachedFileManager
    {
        /// <summary>
        /// Created once per process and used both by As&lt;I&gt;() and for the statics reference.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.Storage", "Windows.Storage.CachedFileManager");
        public static I As<I>() => _factory.AsInterface<I>();

        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_ICachedFileManagerStatics;

        /// <summary>
        /// The factory is queried for ICachedFileManagerStatics. CompareExchange keeps only the
        /// first published reference, and the field is re-read so every caller gets that one.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_ICachedFileManagerStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_ICachedFileManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ICachedFileManagerStatics)))), null);
            return ___objRef_global__Windows_Storage_ICachedFileManagerStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_ICachedFileManagerStatics => ___objRef_global__Windows_Storage_ICachedFileManagerStatics ?? Make___objRef_global__Windows_Storage_ICachedFileManagerStatics();

        /// <summary>
        /// DeferUpdates and CompleteUpdatesAsync both pass the file through to the statics
        /// reference unchanged.
        /// </summary>
        public static void DeferUpdates(global::Windows.Storage.IStorageFile file) => global::ABI.Windows.Storage.ICachedFileManagerStaticsMethods.DeferUpdates(_objRef_global__Windows_Storage_ICachedFileManagerStatics, file);

        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Provider.FileUpdateStatus> CompleteUpdatesAsync(global::Windows.Storage.IStorageFile file) => global::ABI.Windows.Storage.ICachedFileManagerStaticsMethods.CompleteUpdatesAsync(_objRef_global__Windows_Storage_ICachedFileManagerStatics, file);

    }
}
