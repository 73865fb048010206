/*
 * Offers static text, line and buffer reads and writes on a storage file, each as an asynchronous
 * Windows Runtime action or operation. Every method forwards its arguments to a static ABI helper
 * together with one IFileIOStatics interface reference. That reference is taken from the
 * activation factory on first use and shared by all later calls. Overloads that omit
 * UnicodeEncoding call a separate helper with no encoding argument, so any default encoding is
 * chosen by the native side.
 */
namespace Windows.Storage
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal static class FileIO
    {
        /// <summary>
        /// One factory per process, used by As&lt;I&gt;() and by the statics reference below.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.Storage", "Windows.Storage.FileIO");
        public static I As<I>() => _factory.AsInterface<I>();

        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IFileIOStatics;

        /// <summary>
        /// Asks the factory for IFileIOStatics. Concurrent first calls may each query, but
        /// CompareExchange publishes only the first result, and the re-read returns that published
        /// reference to every caller.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IFileIOStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IFileIOStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IFileIOStatics)))), null);
            return ___objRef_global__Windows_Storage_IFileIOStatics;
        }

        /// <summary>
        /// After the first call this reads only the volatile cached field.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IFileIOStatics => ___objRef_global__Windows_Storage_IFileIOStatics ?? Make___objRef_global__Windows_Storage_IFileIOStatics();

        /// <summary>
        /// Returns the file's whole content as one string once the operation completes.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<string> ReadTextAsync(global::Windows.Storage.IStorageFile file) => global::ABI.Windows.Storage.IFileIOStaticsMethods.ReadTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file);

        public static global::Windows.Foundation.IAsyncOperation<string> ReadTextAsync(global::Windows.Storage.IStorageFile file, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.ReadTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, encoding);

        /// <summary>
        /// WriteTextAsync replaces the file's content, while AppendTextAsync adds contents to the
        /// end.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction WriteTextAsync(global::Windows.Storage.IStorageFile file, string contents) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, contents);

        public static global::Windows.Foundation.IAsyncAction WriteTextAsync(global::Windows.Storage.IStorageFile file, string contents, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, contents, encoding);

        public static global::Windows.Foundation.IAsyncAction AppendTextAsync(global::Windows.Storage.IStorageFile file, string contents) => global::ABI.Windows.Storage.IFileIOStaticsMethods.AppendTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, contents);

        public static global::Windows.Foundation.IAsyncAction AppendTextAsync(global::Windows.Storage.IStorageFile file, string contents, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.AppendTextAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, contents, encoding);

        /// <summary>
        /// The result is a list with one string per line.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<string>> ReadLinesAsync(global::Windows.Storage.IStorageFile file) => global::ABI.Windows.Storage.IFileIOStaticsMethods.ReadLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file);

        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<string>> ReadLinesAsync(global::Windows.Storage.IStorageFile file, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.ReadLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, encoding);

        /// <summary>
        /// lines is handed to the helper as an enumerable, so the helper decides how it is
        /// marshaled to the native call.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction WriteLinesAsync(global::Windows.Storage.IStorageFile file, global::System.Collections.Generic.IEnumerable<string> lines) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, lines);

        public static global::Windows.Foundation.IAsyncAction WriteLinesAsync(global::Windows.Storage.IStorageFile file, global::System.Collections.Generic.IEnumerable<string> lines, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, lines, encoding);

        public static global::Windows.Foundation.IAsyncAction AppendLinesAsync(global::Windows.Storage.IStorageFile file, global::System.Collections.Generic.IEnumerable<string> lines) => global::ABI.Windows.Storage.IFileIOStaticsMethods.AppendLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, lines);

        public static global::Windows.Foundation.IAsyncAction AppendLinesAsync(global::Windows.Storage.IStorageFile file, global::System.Collections.Generic.IEnumerable<string> lines, global::Windows.Storage.Streams.UnicodeEncoding encoding) => global::ABI.Windows.Storage.IFileIOStaticsMethods.AppendLinesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, lines, encoding);

        /// <summary>
        /// Returns the raw bytes as an IBuffer, with no text decoding.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IBuffer> ReadBufferAsync(global::Windows.Storage.IStorageFile file) => global::ABI.Windows.Storage.IFileIOStaticsMethods.ReadBufferAsync(_objRef_global__Windows_Storage_IFileIOStatics, file);

        public static global::Windows.Foundation.IAsyncAction WriteBufferAsync(global::Windows.Storage.IStorageFile file, global::Windows.Storage.Streams.IBuffer buffer) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteBufferAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, buffer);

        /// <summary>
        /// Takes a managed byte array, unlike WriteBufferAsync, which takes an IBuffer.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction WriteBytesAsync(global::Windows.Storage.IStorageFile file, byte[] buffer) => global::ABI.Windows.Storage.IFileIOStaticsMethods.WriteBytesAsync(_objRef_global__Windows_Storage_IFileIOStatics, file, buffer);

    }
}
