/*
 * Projects a Windows Runtime file stream into a sealed managed class whose members pass each call
 * to ABI helper methods along with a cached native interface reference. The constructor stores the
 * object's IRandomAccessStream reference in _inner. That reference also serves as NativeObject and
 * supplies the raw pointer used for equality. The IInputStream, IOutputStream and IDisposable
 * views are queried from the native object only on first use. The static open methods go through a
 * separately cached reference to the class's statics interface, taken from the activation factory.
 * Each lazy field is filled with Interlocked.CompareExchange against null, so concurrent first
 * calls agree on one stored value, and ICustomQueryInterface sends COM queries on to the native
 * object.
 */
using WinRT;

namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.FileRandomAccessStream))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IRandomAccessStream))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed partial class FileRandomAccessStream : global::Windows.Storage.Streams.IRandomAccessStream, global::System.IDisposable, global::Windows.Storage.Streams.IInputStream, global::Windows.Storage.Streams.IOutputStream, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileRandomAccessStream>
    {
        /// <summary>
        /// Raw native pointer of the wrapped IRandomAccessStream reference. Only the equality
        /// operators and GetHashCode use it, so identity follows the native object rather than the
        /// managed wrapper.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Set once in the constructor and never reassigned. IRandomAccessStream members,
        /// NativeObject and the lazy queries below all start from this reference.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Holds the IDisposable view used by Dispose. It is volatile so that a thread which sees
        /// it non-null also sees the fully built wrapper.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // If two threads race here, each builds a wrapper but only the first CompareExchange
            // stores its own. The losing wrapper is dropped and both threads return the stored
            // field, so callers always share one instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// IRandomAccessStream calls need no extra query because the constructor already obtained
        /// that interface into _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStream => _inner;

        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IOutputStream;
        /// <summary>
        /// Queries the native object for IOutputStream using the IID of its helper type. It runs
        /// only while the cache field is null, and the same first-writer-wins rule as for
        /// IDisposable applies.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IOutputStream()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IOutputStream, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(Windows.Storage.Streams.IOutputStream).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IOutputStream;
        }
        /// <summary>
        /// WriteAsync and FlushAsync read through this property, so the query happens on the first
        /// write or flush rather than at construction.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => ___objRef_global__Windows_Storage_Streams_IOutputStream ?? Make___objRef_global__Windows_Storage_Streams_IOutputStream();

        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IInputStream;
        /// <summary>
        /// Same lazy pattern for IInputStream, which only ReadAsync uses.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStream()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStream, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(Windows.Storage.Streams.IInputStream).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStream;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream => ___objRef_global__Windows_Storage_Streams_IInputStream ?? Make___objRef_global__Windows_Storage_Streams_IInputStream();

        private global::Windows.Storage.Streams.IRandomAccessStream _default => null;

public static I As<I>() => global::WinRT.ActivationFactory<FileRandomAccessStream>.AsInterface<I>();

        /// <summary>
        /// Static, so once created a single statics reference is shared by every caller of the open
        /// methods for the life of the process.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics()
        {
            // Asks the activation factory for IFileRandomAccessStreamStatics on first use of any
            // open method. A race may fetch it twice, but only the first stored reference is kept
            // and returned.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, global::WinRT.ActivationFactory<FileRandomAccessStream>.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IFileRandomAccessStreamStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics => ___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics ?? Make___objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics();

        /// <summary>
        /// These static members are marked for a later OS build than the class itself. Each
        /// overload passes its arguments unchanged to the ABI helper with the cached statics
        /// reference and returns the native asynchronous operation without awaiting it.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(string filePath, global::Windows.Storage.FileAccessMode accessMode) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, filePath, accessMode);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(string filePath, global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions sharingOptions, global::Windows.Storage.FileOpenDisposition openDisposition) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, filePath, accessMode, sharingOptions, openDisposition);
        /// <summary>
        /// Transacted writes yield a StorageStreamTransaction operation rather than a stream.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync(string filePath) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, filePath);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync(string filePath, global::Windows.Storage.StorageOpenOptions openOptions, global::Windows.Storage.FileOpenDisposition openDisposition) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, filePath, openOptions, openDisposition);
        /// <summary>
        /// The ForUser overloads add a user argument ahead of the path and otherwise mirror the
        /// overloads above.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenForUserAsync(global::Windows.System.User user, string filePath, global::Windows.Storage.FileAccessMode accessMode) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenForUserAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, user, filePath, accessMode);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenForUserAsync(global::Windows.System.User user, string filePath, global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions sharingOptions, global::Windows.Storage.FileOpenDisposition openDisposition) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenForUserAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, user, filePath, accessMode, sharingOptions, openDisposition);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteForUserAsync(global::Windows.System.User user, string filePath) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenTransactedWriteForUserAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, user, filePath);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteForUserAsync(global::Windows.System.User user, string filePath, global::Windows.Storage.StorageOpenOptions openOptions, global::Windows.Storage.FileOpenDisposition openDisposition) => global::ABI.Windows.Storage.Streams.IFileRandomAccessStreamStaticsMethods.OpenTransactedWriteForUserAsync(_objRef_global__Windows_Storage_Streams_IFileRandomAccessStreamStatics, user, filePath, openOptions, openDisposition);
/// <summary>
/// A zero pointer maps to null without touching the marshaler. Any other pointer is turned into a
/// managed instance by MarshalInspectable.
/// </summary>
public static Windows.Storage.Streams.FileRandomAccessStream FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.FileRandomAccessStream>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for IRandomAccessStream, so the stored reference is already the interface
        /// every stream member calls through. Only the result of As is kept, not objRef itself.
        /// </summary>
        internal FileRandomAccessStream(WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IRandomAccessStream).GetHelperType()));

/// <summary>
/// A null on either side is read as pointer zero, so two nulls compare equal, and two distinct
/// wrappers over the same native pointer also compare equal. For example, wrappers a and b both
/// built over pointer 0x1000 give 0x1000 == 0x1000, which is true.
/// </summary>
public static bool operator ==(Windows.Storage.Streams.FileRandomAccessStream x, Windows.Storage.Streams.FileRandomAccessStream y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
public static bool operator !=(Windows.Storage.Streams.FileRandomAccessStream x, Windows.Storage.Streams.FileRandomAccessStream y) => !(x == y);
public bool Equals(Windows.Storage.Streams.FileRandomAccessStream other) => this == other;
/// <summary>
/// Accepts only this exact type, so any other object, including null, is unequal.
/// </summary>
public override bool Equals(object obj) => obj is Windows.Storage.Streams.FileRandomAccessStream other && this == other;
/// <summary>
/// Hashes the same pointer the operators compare, which keeps hash codes consistent with equality.
/// </summary>
public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that this wrapper exposes its native object, here the _inner reference
        /// returned just below.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache used by the runtime's dynamic interface casting, keyed by managed
        /// type handle. It is created only when first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Concurrent first callers may each allocate a dictionary, but the CompareExchange
            // keeps one and every caller returns that one. As a result, cached entries are never
            // split across two dictionaries.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => QueryInterfaceCache;
        /// <summary>
        /// A second lazily created per-instance dictionary, exposed to the runtime through
        /// IWinRTObject and created with the same first-writer-wins rule.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => AdditionalTypeData;

        /// <summary>
        /// Each public stream member passes the cached IRandomAccessStream reference and its
        /// arguments to the matching ABI helper. The explicit interface versions just call the
        /// public ones, so both routes reach the same native call.
        /// </summary>
        public global::Windows.Storage.Streams.IInputStream GetInputStreamAt(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetInputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        global::Windows.Storage.Streams.IInputStream global::Windows.Storage.Streams.IRandomAccessStream.GetInputStreamAt(ulong position) => GetInputStreamAt(position);
        public global::Windows.Storage.Streams.IOutputStream GetOutputStreamAt(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetOutputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        global::Windows.Storage.Streams.IOutputStream global::Windows.Storage.Streams.IRandomAccessStream.GetOutputStreamAt(ulong position) => GetOutputStreamAt(position);
        /// <summary>
        /// No range check is made here; the position goes to the native stream exactly as given.
        /// </summary>
        public void Seek(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.Seek(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        void global::Windows.Storage.Streams.IRandomAccessStream.Seek(ulong position) => Seek(position);
        public global::Windows.Storage.Streams.IRandomAccessStream CloneStream() => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.CloneStream(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        global::Windows.Storage.Streams.IRandomAccessStream global::Windows.Storage.Streams.IRandomAccessStream.CloneStream() => CloneStream();
        /// <summary>
        /// The explicit interface properties query the native stream on every read, and the wrapper
        /// caches no value.
        /// </summary>
        bool global::Windows.Storage.Streams.IRandomAccessStream.CanRead => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        bool global::Windows.Storage.Streams.IRandomAccessStream.CanWrite => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong global::Windows.Storage.Streams.IRandomAccessStream.Position => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong global::Windows.Storage.Streams.IRandomAccessStream.Size { get => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }
        /// <summary>
        /// Uses the lazily queried IOutputStream reference, so the first write on an instance also
        /// performs that query. The returned operation reports progress as a uint.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => WriteAsync(buffer);
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync() => FlushAsync();
        /// <summary>
        /// The tag parameter only selects this overload. The IDisposable view comes from the lazy
        /// field, or is built on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes through the native IDisposable view. The wrapper keeps no disposed flag of
        /// its own, so any repeat call also reaches that view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// The first read on an instance triggers the IInputStream query. Buffer, count and options
        /// are passed on unchanged.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => ReadAsync(buffer, count, options);
        public bool CanRead => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public bool CanWrite => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        /// <summary>
        /// Position is read-only here, and moving it goes through Seek. Size has both a getter and
        /// a setter, each of which is a direct native call.
        /// </summary>
        public ulong Position => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public ulong Size { get => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can end the
        /// query early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that the early NotHandled return leaves the out pointer at zero.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left unhandled so that the runtime answers it with its default
            // handling instead of passing it to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any non-negative value counts as success. In that case
            // ppv carries the interface pointer from the native object, so an IID the native
            // stream supports yields Handled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object refused the IID, so the runtime is left to apply its own handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
