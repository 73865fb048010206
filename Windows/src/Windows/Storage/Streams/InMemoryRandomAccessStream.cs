/*
 * Wraps a native Windows Runtime in-memory random-access stream so managed code can call it
 * through the IRandomAccessStream, IInputStream and IOutputStream interfaces. Every member
 * forwards to static helpers in the ABI namespace and passes an object reference for the interface
 * that owns the method. The IRandomAccessStream reference is _inner itself, set in the
 * constructor, while the input and output stream references are queried once on first use and then
 * cached. Creating an instance activates a new native object, while FromAbi wraps an existing
 * pointer instead. Equality and hashing follow the native pointer, and each lazy cache is
 * published with Interlocked.CompareExchange so racing threads end up sharing one value.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.InMemoryRandomAccessStream))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IRandomAccessStream))]
    internal sealed unsafe partial class InMemoryRandomAccessStream :
        global::Windows.Storage.Streams.IRandomAccessStream,
        global::System.IDisposable,
        global::Windows.Storage.Streams.IInputStream,
        global::Windows.Storage.Streams.IOutputStream,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Storage.Streams.InMemoryRandomAccessStream>
    {
        /// <summary>
        /// Reference to the native object, already cast to IRandomAccessStream by the internal
        /// constructor; the input and output references and the IDisposable wrapper are all derived
        /// from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Builds a wrapper exposing only IDisposable over the native object; CompareExchange
        /// stores it only if the field is still null, so when two threads race each builds a
        /// wrapper, but both return the one stored first.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The constructor already queried for IRandomAccessStream, so this interface needs no
        /// separate query or cache.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStream => _inner;
        private volatile global::WinRT.IObjectReference? ___objRef_global__Windows_Storage_Streams_IOutputStream;
        /// <summary>
        /// Returns the cached IOutputStream reference, building it on first access.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => ___objRef_global__Windows_Storage_Streams_IOutputStream is not null ? ___objRef_global__Windows_Storage_Streams_IOutputStream : Make___objRef_global__Windows_Storage_Streams_IOutputStream();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IOutputStream()
        {
            // Queries the native object for the IOutputStream IID; a thread that loses the
            // CompareExchange race drops its own reference and returns the stored one, so all
            // callers share a single reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IOutputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IOutputStream)))), null);
            return ___objRef_global__Windows_Storage_Streams_IOutputStream!;
        }
        private volatile global::WinRT.IObjectReference? ___objRef_global__Windows_Storage_Streams_IInputStream;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream => ___objRef_global__Windows_Storage_Streams_IInputStream is not null ? ___objRef_global__Windows_Storage_Streams_IInputStream : Make___objRef_global__Windows_Storage_Streams_IInputStream();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStream()
        {
            // Same lazy query as the output reference, but for the IInputStream IID that ReadAsync
            // needs.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IInputStream)))), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStream!;
        }
        /// <summary>
        /// Both dictionaries stay null until first requested through IWinRTObject, then are created
        /// once and shared.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Native interface pointer used by equality and hashing, read from _inner when it is set.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.Storage.Streams.IRandomAccessStream? _default => null;
        /// <summary>
        /// Activates a new native instance as IUnknown and hands it to the internal constructor,
        /// which sets _inner before this body runs; the registration and Init calls below rely on
        /// _inner and ThisPtr already being available.
        /// </summary>
        public InMemoryRandomAccessStream() : this(global::WinRT.ActivationFactory<InMemoryRandomAccessStream>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer is wrapped through MarshalInspectable.
        /// </summary>
        public static InMemoryRandomAccessStream FromAbi(nint thisPtr) =>
            thisPtr == default ? null : global::WinRT.MarshalInspectable<Windows.Storage.Streams.InMemoryRandomAccessStream>.FromAbi(thisPtr);
        internal InMemoryRandomAccessStream(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the IRandomAccessStream IID and keeps the result
            // as the base for all other members.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IRandomAccessStream))));
        }

        /// <summary>
        /// Two wrappers are equal when their native pointers match; a null operand counts as
        /// pointer 0, so null == null is true, while a wrapper around pointer 0x10 differs from
        /// null and equals any other wrapper around 0x10.
        /// </summary>
        public static bool operator ==(InMemoryRandomAccessStream x, InMemoryRandomAccessStream y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(InMemoryRandomAccessStream x, InMemoryRandomAccessStream y) => !(x == y);
        public bool Equals(InMemoryRandomAccessStream other) => this == other;
        public override bool Equals(object obj) => obj is InMemoryRandomAccessStream that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange returns the previous value: null when this call installed the new
        /// dictionary, in which case the field is read back, or the existing dictionary when
        /// another thread got there first.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each public member and its explicit interface counterpart reach the same ABI call; the
        /// explicit ones simply forward to the public ones.
        /// </summary>
        public global::Windows.Storage.Streams.IInputStream GetInputStreamAt(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetInputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        global::Windows.Storage.Streams.IInputStream global::Windows.Storage.Streams.IRandomAccessStream.GetInputStreamAt(ulong position) => this.GetInputStreamAt(position);

        public global::Windows.Storage.Streams.IOutputStream GetOutputStreamAt(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetOutputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        global::Windows.Storage.Streams.IOutputStream global::Windows.Storage.Streams.IRandomAccessStream.GetOutputStreamAt(ulong position) => this.GetOutputStreamAt(position);

        public void Seek(ulong position) => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.Seek(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        void global::Windows.Storage.Streams.IRandomAccessStream.Seek(ulong position) => this.Seek(position);

        public global::Windows.Storage.Streams.IRandomAccessStream CloneStream() => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.CloneStream(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        global::Windows.Storage.Streams.IRandomAccessStream global::Windows.Storage.Streams.IRandomAccessStream.CloneStream() => this.CloneStream();

        /// <summary>
        /// These explicit members call the ABI getters directly, giving the same results as the
        /// public properties further down.
        /// </summary>
        bool global::Windows.Storage.Streams.IRandomAccessStream.CanRead => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        bool global::Windows.Storage.Streams.IRandomAccessStream.CanWrite => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong global::Windows.Storage.Streams.IRandomAccessStream.Position => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong global::Windows.Storage.Streams.IRandomAccessStream.Size { get => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }

        /// <summary>
        /// The first write or flush triggers the lazy IOutputStream query on the native object.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => this.WriteAsync(buffer);

        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync() => this.FlushAsync();
        /// <summary>
        /// The tag parameter only selects this overload; the IDisposable wrapper is built once and
        /// reused afterwards.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        
        /// <summary>
        /// Disposal goes through the wrapper over the native object, because the Windows Runtime
        /// projection maps the native IClosable interface to IDisposable.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Uses the lazily queried IInputStream reference, so the first read triggers a query on
        /// the native object.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => this.ReadAsync(buffer, count, options);

        public bool CanRead => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public bool CanWrite => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public ulong Position => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        /// <summary>
        /// Setting Size passes the new value straight to the native stream; reading it asks the
        /// native stream each time.
        /// </summary>
        public ulong Size { get => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }
        
        /// <summary>
        /// Always returns false, so in GetInterface only the IInspectable check can short-circuit.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled result leaves a zero pointer.
            ppv = default;
            // IInspectable requests are answered NotHandled so the runtime applies its default
            // handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is asked of the native object; a negative HRESULT means failure and
            // gives NotHandled, otherwise ppv holds the native pointer and Handled is returned.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
