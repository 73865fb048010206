/*
 * Wraps a native Windows Runtime decompressor so .NET code can use it as an `IInputStream` and
 * `IDisposable`. The public constructor asks a shared, once-created activation factory to build
 * the native object over an underlying stream, and stores the resulting `IDecompressor` reference
 * in `_inner`. Reads, detaching and disposal are forwarded to native calls. The `IInputStream` and
 * `IDisposable` views are fetched lazily on first use and cached in volatile fields. Equality and
 * hashing compare native pointers. Interface queries not answered here are passed to the native
 * object.
 */
#pragma warning disable 0067

#pragma warning disable 0169

namespace Windows.Storage.Compression
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Compression.IDecompressor))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Compression.Decompressor))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class Decompressor : global::Windows.Storage.Streams.IInputStream, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Decompressor>
    {
        /// <summary>
        /// Holds the `IDecompressor` reference set by either constructor; `ThisPtr`, `NativeObject`
        /// and every lazily built view read from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// `CompareExchange` stores the new wrapper only if the field is still null. Threads racing
        /// here may each build one, but all of them return the single stored instance.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Volatile so a reference published by `CompareExchange` on one thread is seen by readers
        /// on others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IInputStream;
        /// <summary>
        /// `IDecompressor` calls need no extra query, because both constructors store an
        /// `IDecompressor` reference in `_inner`.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Compression_IDecompressor => this._inner;

        /// <summary>
        /// Queries the native object for the `IID` derived from the `IInputStream` helper type,
        /// using the same publish-once pattern as the `IDisposable` wrapper.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStream()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IInputStream)))), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStream;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream =>
            ___objRef_global__Windows_Storage_Streams_IInputStream ?? Make___objRef_global__Windows_Storage_Streams_IInputStream();
        private global::Windows.Storage.Compression.IDecompressor _default => null;

        /// <summary>
        /// Raw native pointer used for identity in `==` and `GetHashCode`, and for registration in
        /// the constructor.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        public Decompressor(global::Windows.Storage.Streams.IInputStream underlyingStream)
        {
            // Builds the native decompressor through the shared factory; the raw ABI result is
            // released below once it is wrapped.
            var ____Windows_Storage_Compression_IDecompressor_inner = _IDecompressorFactory.Instance.CreateDecompressor(underlyingStream);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____Windows_Storage_Compression_IDecompressor_inner);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw value from `CreateDecompressor` is
                // always released.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____Windows_Storage_Compression_IDecompressor_inner);
            }
            // Must follow the assignment of `_inner`, since `ThisPtr` reads it; this maps the
            // native pointer back to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer goes through the inspectable marshaller,
        /// which may return an existing wrapper.
        /// </summary>
        public static global::Windows.Storage.Compression.Decompressor FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Compression.Decompressor>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for the `IDecompressor` `IID`. Unlike the
        /// public constructor, it does no registration.
        /// </summary>
        internal Decompressor(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Compression.IDecompressor))));
        }

#nullable enable
        /// <summary>
        /// Identity is the native pointer, with null mapped to zero, so two null operands compare
        /// equal.
        /// </summary>
        public static bool operator ==(Decompressor? x, Decompressor? y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);

        public static bool operator !=(Decompressor? x, Decompressor? y) => !(x == y);

        public bool Equals(Decompressor? other) => this == other;

        public override bool Equals(object? obj) => obj is Decompressor that && this == that;

        /// <summary>
        /// Hashes the same pointer that `==` compares, which keeps hashing consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by runtime type, created on first access with the same
        /// publish-once pattern.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
#nullable disable
        /// <summary>
        /// Forwards to the native `IDecompressor` and returns the stream it hands back.
        /// </summary>
        public global::Windows.Storage.Streams.IInputStream DetachStream() => global::ABI.Windows.Storage.Compression.IDecompressorMethods.DetachStream(_objRef_global__Windows_Storage_Compression_IDecompressor);

        /// <summary>
        /// The first read triggers the lazy `IInputStream` query. `buffer`, `count` and `options`
        /// pass unchanged to the native call, whose operation reports progress as a `uint`.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        /// <summary>
        /// The explicit interface member routes to the public `ReadAsync`, so both call paths share
        /// one implementation.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => ReadAsync(buffer, count, options);

        /// <summary>
        /// The `InterfaceTag` argument is ignored and only selects this overload; the result is the
        /// cached `IDisposable` wrapper.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Disposal is delegated to the lazily built `IDisposable` wrapper over the native
        /// reference.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Returns false for every `IID`, so in `GetInterface` only the `IInspectable` check can
        /// make it skip the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Returns `NotHandled` for `IInspectable`, leaving that interface to the runtime's default
        /// handling. Any other `IID` is tried on the native object, and a non-negative `HRESULT`
        /// from `TryAs` means `Handled`.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Sets `ppv` to zero up front so the `IInspectable` branch, which makes no query,
            // still returns a defined value.
            ppv = default;
            return IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled
                : ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IDecompressorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created once during static initialization, so the activation factory is obtained
            /// once and shared by every `Decompressor` construction.
            /// </summary>
            private static global::Windows.Storage.Compression.Decompressor._IDecompressorFactory _instance = new global::Windows.Storage.Compression.Decompressor._IDecompressorFactory();
            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Gets the activation factory for `Decompressor` and queries it for
            /// `IDecompressorFactory`; if that fails, the exception occurs during static
            /// initialization.
            /// </summary>
            public _IDecompressorFactory() => _obj = global::WinRT.ActivationFactory<global::Windows.Storage.Compression.Decompressor>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Compression.IDecompressorFactory))));

            internal static _IDecompressorFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike `Decompressor`, the factory reports that its native object cannot be
            /// unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Same lazily created interface cache as in the outer class, kept separately for the
            /// factory object.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Lazily created store for per-type extra data, published with `CompareExchange` so
            /// all threads share the first dictionary stored.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
