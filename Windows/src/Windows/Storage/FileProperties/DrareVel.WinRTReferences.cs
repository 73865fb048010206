/*
 * Wraps native Windows Runtime objects so managed code can use them: VideoProperties reads and
 * writes video metadata, and Compressor writes data into an underlying output stream. Each wrapper
 * holds one inner object reference for its main interface and forwards every member to static
 * native-call helpers, passing that reference or a second one. The second interface reference, the
 * dispose wrapper and the two per-instance dictionaries are created on first use and published
 * with compare-exchange, so concurrent first callers all end up sharing one instance. Equality and
 * hashing compare the wrapped native pointer, and custom interface queries are sent to the native
 * object except for IInspectable. Compressor instances are built through a factory object that is
 * created once and reused.
 */
namespace Windows.Storage.FileProperties
{
    /// <summary>
    /// Managed view of a native video-properties object; it adds no state of its own beyond the
    /// interface references and caches, so every property read goes to the native object each time.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.FileProperties.IVideoProperties))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.FileProperties.VideoProperties))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class VideoProperties : global::Windows.Storage.FileProperties.IStorageItemExtraProperties, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<VideoProperties>
    {
        /// <summary>
        /// Reference to the native object already queried for the video-properties interface; it is
        /// the identity used by ThisPtr, equality and NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts null and is filled by the Make method below on the first extra-properties call;
        /// volatile so a thread that sees it set also sees a fully built reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        /// <summary>
        /// Per-instance cache handed to the interop layer through QueryInterfaceCache; null until
        /// first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store handed to the interop layer through AdditionalTypeData; null until
        /// first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer that equality and GetHashCode compare; it prefers _inner and
        /// otherwise asks NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The video-properties calls need no extra query because _inner was obtained for that
        /// interface in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IVideoProperties => _inner;
        /// <summary>
        /// Queries the native object for the extra-properties interface and publishes the result
        /// only if the field is still null, then returns whatever the field holds. If two threads
        /// race, both query but only the first stored reference is returned to every caller.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IStorageItemExtraProperties)))), null);
            return ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        }
        /// <summary>
        /// Fast path returns the stored reference; only the first call, or callers racing it, pays
        /// for the native query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties => ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties ?? Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties();
        private global::Windows.Storage.FileProperties.IVideoProperties _default => null;
#nullable enable
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes to the interop
        /// marshaler, which produces the VideoProperties wrapper.
        /// </summary>
        public static global::Windows.Storage.FileProperties.VideoProperties? FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.FileProperties.VideoProperties>.FromAbi(thisPtr);
#nullable disable
        /// <summary>
        /// Keeps the result of querying objRef for the video-properties interface, not objRef
        /// itself, so _inner always refers to that interface.
        /// </summary>
        internal VideoProperties(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IVideoProperties))));
        /// <summary>Provides a mechanism for querying if two runtime class instances are equal.</summary>
        /// <param name="x">A runtime class instance.</param>
        /// <param name="y">A runtime class instance.</param>
        /// <returns>True if the runtime class instances are equal; otherwise false.</returns>
        public static bool operator ==(VideoProperties x, VideoProperties y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        /// <summary>Provides a mechanism for querying if two runtime class instances are unequal.</summary>
        /// <param name="x">A runtime class instance.</param>
        /// <param name="y">A runtime class instance.</param>
        /// <returns>True if the runtime class instances are unequal; otherwise false.</returns>
        public static bool operator !=(VideoProperties x, VideoProperties y) => !(x == y);
        /// <inheritdoc/>
        public bool Equals(VideoProperties other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is VideoProperties other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        #region Interface Management
        /// <inheritdoc/>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <inheritdoc/>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Installs a new dictionary only when the field is still null and returns the field, so a
        /// thread that loses the race drops its own dictionary and uses the winner's.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? this.MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern as MakeQueryInterfaceCache, for the interop layer's extra
        /// per-type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return this._additionalTypeData;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? this.MakeAdditionalTypeData();
        #endregion
        /// <summary>
        /// Passes the requested property names to the native extra-properties interface; the first
        /// call triggers the lazy interface query above, and the returned operation completes with
        /// a name-to-value dictionary.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve)
        => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.RetrievePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToRetrieve);
        /// <summary>
        /// Explicit interface member that forwards to the public method, so calls through the
        /// interface and through the class take the same path.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> global::Windows.Storage.FileProperties.IStorageItemExtraProperties.RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve)
        => this.RetrievePropertiesAsync(propertiesToRetrieve);
        /// <summary>
        /// Sends the given name/value pairs to the native object through the extra-properties
        /// interface; the work completes when the returned action does.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave)
        => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToSave);
        /// <summary>
        /// Interface form of the pair-list save; forwards to the public overload.
        /// </summary>
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave)
        => this.SavePropertiesAsync(propertiesToSave);
        /// <summary>
        /// Overload with no arguments that asks the native object to save without a supplied list;
        /// it uses the same lazily obtained interface reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync()
        => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties);
        /// <summary>
        /// Interface form of the argument-free save; forwards to the public overload.
        /// </summary>
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync()
        => this.SavePropertiesAsync();
        /// <summary>
        /// Read-only; each get is a native call through _inner, and this class keeps no copy of the
        /// value.
        /// </summary>
        public global::System.UInt32 Bitrate
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Bitrate(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Returns the list object produced by the native call; nothing here caches it between
        /// gets.
        /// </summary>
        public global::System.Collections.Generic.IList<global::System.String> Directors
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Directors(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Length of the video, converted to TimeSpan by the native-call helper.
        /// </summary>
        public global::System.TimeSpan Duration
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Duration(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Pixel height as an unsigned integer read straight from the native object; read-only
        /// here, as is Width.
        /// </summary>
        public global::System.UInt32 Height
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Height(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Read-only property; the list comes fresh from the native object on each get.
        /// </summary>
        public global::System.Collections.Generic.IList<global::System.String> Keywords
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Keywords(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Nullable, so a video with no location data can report null instead of a number;
        /// Longitude follows the same rule.
        /// </summary>
        public global::System.Nullable<global::System.Double> Latitude
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Latitude(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        public global::System.Nullable<global::System.Double> Longitude
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Longitude(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Enum value taken from the native object; this class does not map or check it.
        /// </summary>
        public global::Windows.Storage.FileProperties.VideoOrientation Orientation
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Orientation(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Same per-get native read as Directors and Writers.
        /// </summary>
        public global::System.Collections.Generic.IList<global::System.String> Producers
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Producers(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Readable and writable; the setter passes the value straight to the native object without
        /// checking it here.
        /// </summary>
        public global::System.String Publisher
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Publisher(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
            set => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.set_Publisher(_objRef_global__Windows_Storage_FileProperties_IVideoProperties, value);
        }
        /// <summary>
        /// Unsigned value both read and written through _inner; any range rule is left to the
        /// native object.
        /// </summary>
        public global::System.UInt32 Rating
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Rating(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
            set => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.set_Rating(_objRef_global__Windows_Storage_FileProperties_IVideoProperties, value);
        }
        /// <summary>
        /// Read-write string forwarded to the native object on every access.
        /// </summary>
        public global::System.String Subtitle
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Subtitle(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
            set => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.set_Subtitle(_objRef_global__Windows_Storage_FileProperties_IVideoProperties, value);
        }
        /// <summary>
        /// Read-write string; like the other setters, the write goes to the native object at once
        /// and is not buffered here.
        /// </summary>
        public global::System.String Title
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Title(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
            set => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.set_Title(_objRef_global__Windows_Storage_FileProperties_IVideoProperties, value);
        }
        /// <summary>
        /// Pixel width, read-only, paired with Height.
        /// </summary>
        public global::System.UInt32 Width
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Width(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Read-only list, fetched from the native object each time like Directors.
        /// </summary>
        public global::System.Collections.Generic.IList<global::System.String> Writers
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Writers(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
        }
        /// <summary>
        /// Read-write unsigned value; no range check is made in managed code.
        /// </summary>
        public global::System.UInt32 Year
        {
            get => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.get_Year(_objRef_global__Windows_Storage_FileProperties_IVideoProperties);
            set => global::ABI.Windows.Storage.FileProperties.IVideoPropertiesMethods.set_Year(_objRef_global__Windows_Storage_FileProperties_IVideoProperties, value);
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can return early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers interface queries made on this managed object: IInspectable is left to the
        /// runtime's default handling, and any other IID is asked of the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Sets the out value first so ppv is zero on the early return.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result from TryAs means the native object supports the IID and ppv
            // now holds its pointer, so the query is reported as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object does not support the IID; the runtime then goes on with its own
            // handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Compression
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Compression.ICompressor))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Compression.Compressor))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class Compressor : global::Windows.Storage.Streams.IOutputStream, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Compressor>
    {
        /// <summary>
        /// Compressor wraps a native object that compresses whatever is written to it into another
        /// output stream; this field holds its reference for the compressor interface and defines
        /// the wrapper's identity.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Dispose wrapper, created on the first Dispose call and then reused.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Output-stream interface reference, obtained on the first WriteAsync or FlushAsync.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IOutputStream;
        /// <summary>
        /// Interop cache handed out through QueryInterfaceCache; created on demand.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Interop type data handed out through AdditionalTypeData; created on demand.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used for equality, hashing and the constructor's registration call.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Builds a wrapper that exposes only IDisposable over this native object and publishes it
        /// once; racing callers all get the first stored wrapper.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The compressor-interface calls use _inner directly because the constructors already
        /// queried for that interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Compression_ICompressor => _inner;
        /// <summary>
        /// Queries the native object for the output-stream interface and keeps the first result
        /// that is stored, so concurrent first writes share one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IOutputStream()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IOutputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IOutputStream)))), null);
            return ___objRef_global__Windows_Storage_Streams_IOutputStream;
        }
        /// <summary>
        /// Returns the stored output-stream reference, or creates it on first use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => ___objRef_global__Windows_Storage_Streams_IOutputStream ?? Make___objRef_global__Windows_Storage_Streams_IOutputStream();
        private global::Windows.Storage.Compression.ICompressor _default => null;
        /// <summary>
        /// Creates the native compressor over underlyingStream through the shared factory, then
        /// wraps the raw pointer. The finally block releases the raw pointer whether or not
        /// wrapping throws, because _inner holds its own reference once created. Registration must
        /// come after _inner is set, since ThisPtr reads it.
        /// </summary>
        public Compressor(global::Windows.Storage.Streams.IOutputStream underlyingStream)
        {
            // The factory call returns a raw native pointer that this constructor must release.
            nint ptr = global::Windows.Storage.Compression.Compressor._ICompressorFactory.Instance.CreateCompressor(underlyingStream);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registers this managed instance with the interop layer under its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same create, wrap, release and register steps as the one-argument constructor, but
        /// algorithm and blockSize go to the native factory unchanged; no managed check is made on
        /// them.
        /// </summary>
        public Compressor(global::Windows.Storage.Streams.IOutputStream underlyingStream, global::Windows.Storage.Compression.CompressAlgorithm algorithm, uint blockSize)
        {
            nint ptr = global::Windows.Storage.Compression.Compressor._ICompressorFactory.Instance.CreateCompressorEx(underlyingStream, algorithm, blockSize);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
#nullable enable
        /// <summary>
        /// Returns null for a zero pointer; otherwise the interop marshaler makes the Compressor
        /// wrapper for that pointer.
        /// </summary>
        public static global::Windows.Storage.Compression.Compressor? FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Compression.Compressor>.FromAbi(thisPtr);
#nullable disable
        /// <summary>
        /// Used for native objects that already exist: it queries objRef for the compressor
        /// interface, keeps that result and skips the factory.
        /// </summary>
        internal Compressor(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Compression.ICompressor))));
        /// <summary>Provides a mechanism for querying if two runtime class instances are equal.</summary>
        /// <param name="x">A runtime class instance.</param>
        /// <param name="y">A runtime class instance.</param>
        /// <returns>True if the runtime class instances are equal; otherwise false.</returns>
        public static bool operator ==(Compressor x, Compressor y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        /// <summary>Provides a mechanism for querying if two runtime class instances are unequal.</summary>
        /// <param name="x">A runtime class instance.</param>
        /// <param name="y">A runtime class instance.</param>
        /// <returns>True if the runtime class instances are unequal; otherwise false.</returns>
        public static bool operator !=(Compressor x, Compressor y) => !(x == y);
        /// <inheritdoc/>
        public bool Equals(Compressor other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is Compressor other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        #region Interface Management
        /// <inheritdoc/>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <inheritdoc/>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publishes a dictionary once; every caller gets the stored instance, even one that lost
        /// the race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? this.MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern for the interop layer's type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return this._additionalTypeData;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? this.MakeAdditionalTypeData();
        #endregion
        /// <summary>
        /// Asks the native compressor to finish its output; the operation yields a bool from the
        /// native side.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> FinishAsync()
        => global::ABI.Windows.Storage.Compression.ICompressorMethods.FinishAsync(_objRef_global__Windows_Storage_Compression_ICompressor);
        /// <summary>
        /// Returns the underlying stream from the native compressor.
        /// </summary>
        public global::Windows.Storage.Streams.IOutputStream DetachStream()
        => global::ABI.Windows.Storage.Compression.ICompressorMethods.DetachStream(_objRef_global__Windows_Storage_Compression_ICompressor);
        /// <summary>
        /// Writes the buffer through the lazily obtained output-stream interface; progress and
        /// result are both counts given by the native operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer)
        => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        /// <summary>
        /// Interface form of WriteAsync; forwards to the public method.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer)
        => WriteAsync(buffer);
        /// <summary>
        /// Flushes through the output-stream interface reference, obtaining it first if needed.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync()
        => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        /// <summary>
        /// Interface form of FlushAsync; forwards to the public method.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync()
        => FlushAsync();
        /// <summary>
        /// The tag argument only selects this overload and its value is never read; the method
        /// returns the cached or newly created dispose wrapper.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes to the native object through the single-interface wrapper rather than
        /// being handled in managed code.
        /// </summary>
        public void Dispose()
        => this.AsInternal(default).Dispose();
        /// <summary>
        /// Always false, so only the IInspectable check in GetInterface can return early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Leaves IInspectable to the runtime and asks the native compressor for every other IID,
        /// reporting handled only when that query succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Sets ppv before any return so the early path leaves it zero.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means ppv now holds the native interface pointer for the
            // requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object refused the IID; the runtime falls back to its own handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ICompressorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the activation factory for Compressor, queried for the
            /// compressor-factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Raw pointer of the factory reference; unlike Compressor it has no fallback.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Gets the activation factory for Compressor and queries it for the factory interface
            /// that the Compressor constructors call.
            /// </summary>
            public _ICompressorFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::Windows.Storage.Compression.Compressor>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Compression.ICompressorFactory))));
            }
            /// <summary>
            /// Created once during type initialization of this nested class, before its first use,
            /// and shared by every Compressor built through the factory.
            /// </summary>
            private static global::Windows.Storage.Compression.Compressor._ICompressorFactory _instance = new global::Windows.Storage.Compression.Compressor._ICompressorFactory();
            internal static global::Windows.Storage.Compression.Compressor._ICompressorFactory Instance => _instance;
            /// <inheritdoc/>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <inheritdoc/>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Publish-once cache for the factory wrapper, the same pattern as the Compressor
            /// cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return this._queryInterfaceCache;
            }
            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? this.MakeQueryInterfaceCache();
            /// <summary>
            /// Publish-once type data for the factory wrapper; the first stored dictionary is
            /// returned to every caller.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return this._additionalTypeData;
            }
            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? this.MakeAdditionalTypeData();
        }
    }
}
