/*
 * Exposes the static copy operations of the Windows Runtime RandomAccessStream class. Each method
 * forwards to the ABI statics helper through an IRandomAccessStreamStatics reference that is
 * queried from the activation factory on first use and then cached.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.Storage.Streams
{
    /// <summary>
    /// Static only, so there is no instance; its whole state is the factory and the cached statics
    /// reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static unsafe class RandomAccessStream
    {
        /// <summary>
        /// Factory located by namespace and runtime class name; both As&lt;I&gt; and the statics
        /// reference are obtained from it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.Storage.Streams", "Windows.Storage.Streams.RandomAccessStream");
        public static I As<I>() => _factory.AsInterface<I>();
        private static volatile global::WinRT.IObjectReference? ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics => ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics ?? Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics();

        /// <summary>
        /// CompareExchange stores the factory's statics reference only when none is cached yet, so
        /// concurrent first callers end up sharing one reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IRandomAccessStreamStatics)))), null);
            return ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics!;
        }

        public static global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> CopyAsync(global::Windows.Storage.Streams.IInputStream source, global::Windows.Storage.Streams.IOutputStream destination) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamStaticsMethods.CopyAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics, source, destination);

        /// <summary>
        /// Same as the two-argument overload, but also passes bytesToCopy to limit how much is
        /// copied.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> CopyAsync(global::Windows.Storage.Streams.IInputStream source, global::Windows.Storage.Streams.IOutputStream destination, ulong bytesToCopy) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamStaticsMethods.CopyAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics, source, destination, bytesToCopy);

        /// <summary>
        /// Forwards source and destination unchanged to the statics CopyAndCloseAsync.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> CopyAndCloseAsync(global::Windows.Storage.Streams.IInputStream source, global::Windows.Storage.Streams.IOutputStream destination) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamStaticsMethods.CopyAndCloseAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamStatics, source, destination);
    }
}
