/*
 * Wraps three Windows Runtime diagnostics objects (logging options, a logging session, and runtime
 * broker error settings) as .NET classes that forward each property and method to a native
 * interface reference held in _inner. A public constructor obtains that reference in one of two
 * ways: from the class's activation factory, or from a per-class factory singleton that takes
 * arguments. It then registers the managed object against the native pointer and initializes the
 * ComWrappers helper, in that order. Wrappers for pointers that already exist come through FromAbi
 * and the internal IObjectReference constructor instead. Equality and hashing use native pointer
 * identity, and each object lazily builds thread-shared caches with a compare-exchange.
 */
namespace Windows.Foundation.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.LoggingOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ILoggingOptions))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed unsafe partial class LoggingOptions :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Foundation.Diagnostics.LoggingOptions>
    {
        /// <summary>
        /// Native reference queried for ILoggingOptions. Every property accessor below reads and
        /// writes through it, so it is set in every constructor before anything else touches the
        /// object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer used for registration, equality and hashing. The null branch reads
        /// NativeObject, which in this class returns _inner.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Name under which the property accessors pass the reference to the ABI helper methods. It
        /// returns _inner itself, not a separate query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions => _inner;
        private global::Windows.Foundation.Diagnostics.ILoggingOptions _default => null;
        /// <summary>
        /// Activates the runtime class with no arguments and hands the resulting reference to the
        /// internal constructor. That constructor queries it for ILoggingOptions before this body
        /// runs.
        /// </summary>
        public LoggingOptions() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor because ThisPtr reads _inner. It associates this
            // managed wrapper with the native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, on the same _inner reference the properties use.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates the native object with an initial keyword mask through the factory singleton's
        /// CreateWithKeywords, instead of activating with no arguments and then setting Keywords.
        /// </summary>
        public LoggingOptions(long keywords)
        {
            var factory = global::Windows.Foundation.Diagnostics.LoggingOptions._ILoggingOptionsFactory.Instance;
            // The factory hands back a raw pointer whose reference this constructor must release.
            // The try/finally below does that even if wrapping throws.
            global::System.IntPtr retval_inner = factory.CreateWithKeywords(keywords);
            try
            {
                // _inner is built from the pointer before the finally releases the factory's
                // reference, so the order of these two steps matters.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(retval_inner);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(retval_inner);
            }
            // Same registration step as the default constructor, done only once _inner is
            // assigned.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null rather than a wrapper. Any other pointer is passed to
        /// MarshalInspectable to obtain the managed LoggingOptions.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.LoggingOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.LoggingOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the ILoggingOptions IID, which is found through the interface's
        /// helper type. Unlike the public constructors, it does no registration or ComWrappers
        /// setup.
        /// </summary>
        internal LoggingOptions(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingOptions))));
        }

        /// <summary>
        /// Compares native pointers, not managed references, so two wrappers over the same native
        /// object are equal. A null operand counts as pointer zero, which is how null == null
        /// evaluates true.
        /// </summary>
        public static bool operator ==(LoggingOptions x, LoggingOptions y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(LoggingOptions x, LoggingOptions y) => !(x == y);
        /// <summary>
        /// Both Equals overloads route through the pointer comparison in ==. An object of another
        /// type is never equal.
        /// </summary>
        public bool Equals(LoggingOptions other) => this == other;
        public override bool Equals(global::System.Object obj) => obj is LoggingOptions other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true here, while the nested factory helper reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publish-once creation: CompareExchange stores the new dictionary only if the field is
        /// still null. Racing threads therefore all return whichever dictionary was stored first,
        /// and any other allocation is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// volatile so a reader sees a dictionary published by another thread's CompareExchange. It
        /// stays null until the first access through QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// The fast path returns the stored cache without allocating. Only early accesses that find
        /// null reach MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern as MakeQueryInterfaceCache, for extra data keyed by runtime
        /// type handle.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each property is a direct pass-through with nothing cached on the managed side. Every
        /// get or set is a native call and reflects the native object's current value.
        /// </summary>
        public global::System.Guid ActivityId
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_ActivityId(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_ActivityId(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }
        /// <summary>
        /// 64-bit keyword mask. It can also be supplied at creation through the
        /// LoggingOptions(long) constructor.
        /// </summary>
        public long Keywords
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_Keywords(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_Keywords(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }
        /// <summary>
        /// Uses the LoggingOpcode enum type in both directions.
        /// </summary>
        public global::Windows.Foundation.Diagnostics.LoggingOpcode Opcode
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_Opcode(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_Opcode(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }
        /// <summary>
        /// A Guid, like ActivityId, passed through unchanged.
        /// </summary>
        public global::System.Guid RelatedActivityId
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_RelatedActivityId(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_RelatedActivityId(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }
        /// <summary>
        /// A 32-bit value, read and written natively like the other properties.
        /// </summary>
        public int Tags
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_Tags(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_Tags(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }
        /// <summary>
        /// A 16-bit value, passed as a short in both directions.
        /// </summary>
        public short Task
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.get_Task(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions);
            set => global::ABI.Windows.Foundation.Diagnostics.ILoggingOptionsMethods.set_Task(_objRef_global__Windows_Foundation_Diagnostics_ILoggingOptions, value);
        }

        /// <summary>
        /// Returns false for every IID, so IInspectable is the only interface that GetInterface
        /// declines before asking the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;

        /// <summary>
        /// Answers QueryInterface requests that reach this managed object by asking the native
        /// object for the same IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is assigned on every path. It remains zero whenever the result is NotHandled.
            ppv = default;

            // IInspectable returns NotHandled so the runtime's default handling answers it, rather
            // than this method passing on the native object's pointer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failing HRESULT also yields NotHandled, leaving the default QueryInterface path to
            // decide.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _ILoggingOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Built by the static initializer before Instance is first read. If the factory lookup
            /// in the constructor throws, the failure surfaces as a type initialization error on
            /// first use.
            /// </summary>
            private static _ILoggingOptionsFactory _instance = new _ILoggingOptionsFactory();

            /// <summary>
            /// Returns a singleton instance of the <see cref="_ILoggingOptionsFactory" /> helper allowing calling static members on <see cref="global::Windows.Foundation.Diagnostics.ILoggingOptionsFactory"/> in a projected manner.
            /// </summary>
            internal static _ILoggingOptionsFactory Instance { get => _instance; }

            /// <summary>
            /// The activation factory, queried for ILoggingOptionsFactory. The keyword
            /// constructor's CreateWithKeywords call goes through this reference.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            public _ILoggingOptionsFactory()
            {
                // Obtains the LoggingOptions activation factory and queries it for the
                // ILoggingOptionsFactory IID found via its helper type.
                _obj = global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingOptions>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingOptionsFactory))));
            }

            /// <summary>
            /// Reports false, in contrast to the LoggingOptions instance itself.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Same publish-once CompareExchange pattern as in the outer class, giving the factory
            /// its own cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Publish-once creation of the factory's own extra-data dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
                return _additionalTypeData;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace Windows.Foundation.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.LoggingSession))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ILoggingSession))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed unsafe partial class LoggingSession :
        global::Windows.Foundation.Diagnostics.ILoggingSession,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Foundation.Diagnostics.LoggingSession>
    {
        /// <summary>
        /// Native reference queried for ILoggingSession. Every method and the Name property call
        /// through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Pointer used for registration, equality and hashing, resolved the same way as in
        /// LoggingOptions.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Cached IDisposable view of the native session. It stays null until Dispose first runs.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps the native reference as a single-interface object for IDisposable.
            // CompareExchange keeps the first wrapper if threads race, so every Dispose call goes
            // through one shared instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias passed to every ILoggingSessionMethods call. It returns _inner directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingSession => _inner;

        private global::Windows.Foundation.Diagnostics.ILoggingSession _default => null;

        /// <summary>
        /// Creates a named native session through the ILoggingSessionFactory singleton. It follows
        /// the same create, wrap, release and register order as LoggingOptions(long).
        /// </summary>
        public LoggingSession(global::System.String name)
        {
            var factory = global::Windows.Foundation.Diagnostics.LoggingSession._ILoggingSessionFactory.Instance;
            // Raw pointer returned by Create, owned here. The finally below releases it after
            // _inner has been built from it.
            global::System.IntPtr retval_inner = factory.Create(name);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(retval_inner);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(retval_inner);
            }
            // Registration comes after _inner is set because ThisPtr depends on it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null. Any other pointer is handed to MarshalInspectable for a
        /// LoggingSession wrapper.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.LoggingSession FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.LoggingSession>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native reference by querying it for ILoggingSession, with no
        /// registration step.
        /// </summary>
        internal LoggingSession(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingSession))));
        }

        /// <summary>
        /// Pointer identity comparison. Null counts as zero, as in LoggingOptions.
        /// </summary>
        public static bool operator ==(LoggingSession x, LoggingSession y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(LoggingSession x, LoggingSession y) => !(x == y);
        public bool Equals(LoggingSession other) => this == other;
        public override bool Equals(global::System.Object obj) => obj is LoggingSession other && this == other;
        /// <summary>
        /// Hash and equality both derive from ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publish-once creation of the interface lookup cache, as in LoggingOptions.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Publish-once creation of the extra type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the native async operation as is. The StorageFile is available only once that
        /// operation completes, and folder and fileName are passed through without checks here.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> SaveToFileAsync(global::Windows.Storage.IStorageFolder folder, string fileName) =>
            global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.SaveToFileAsync(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession, folder, fileName);
        /// <summary>
        /// The explicit interface member delegates to the public method, so both call routes reach
        /// the same native call.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Foundation.Diagnostics.ILoggingSession.SaveToFileAsync(global::Windows.Storage.IStorageFolder folder, string fileName) =>
            SaveToFileAsync(folder, fileName);
        /// <summary>
        /// Adds a channel without a level argument; the overload below also passes a maximum level.
        /// </summary>
        public void AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel) =>
            global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.AddLoggingChannel(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession, loggingChannel);
        void global::Windows.Foundation.Diagnostics.ILoggingSession.AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel) =>
            AddLoggingChannel(loggingChannel);
        /// <summary>
        /// Passes maxLevel to the native session along with the channel.
        /// </summary>
        public void AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel, global::Windows.Foundation.Diagnostics.LoggingLevel maxLevel) =>
            global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.AddLoggingChannel(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession, loggingChannel, maxLevel);
        void global::Windows.Foundation.Diagnostics.ILoggingSession.AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel, global::Windows.Foundation.Diagnostics.LoggingLevel maxLevel) =>
            AddLoggingChannel(loggingChannel, maxLevel);
        /// <summary>
        /// Removes a channel through the same native reference that AddLoggingChannel uses.
        /// </summary>
        public void RemoveLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel) =>
            global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.RemoveLoggingChannel(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession, loggingChannel);
        void global::Windows.Foundation.Diagnostics.ILoggingSession.RemoveLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel) =>
            RemoveLoggingChannel(loggingChannel);
        /// <summary>
        /// Reads Name natively, the same as the public Name property below.
        /// </summary>
        global::System.String global::Windows.Foundation.Diagnostics.ILoggingSession.Name => global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.get_Name(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession);
        /// <summary>
        /// The InterfaceTag argument only selects this overload. It returns the cached IDisposable
        /// view, creating it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Forwards to the native session's IDisposable through the shared wrapper. The first call
        /// also creates that wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Not cached: each read is a native call.
        /// </summary>
        public global::System.String Name => global::ABI.Windows.Foundation.Diagnostics.ILoggingSessionMethods.get_Name(_objRef_global__Windows_Foundation_Diagnostics_ILoggingSession);
        /// <summary>
        /// Returns false for every IID, so GetInterface sends every request other than IInspectable
        /// to the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;

        /// <summary>
        /// Forwards QueryInterface to the native session, following the same rules as
        /// LoggingOptions.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable is left NotHandled for the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means ppv holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _ILoggingSessionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created once by the static initializer. The LoggingSession(string) constructor reads
            /// it through Instance.
            /// </summary>
            private static _ILoggingSessionFactory _instance = new _ILoggingSessionFactory();

            /// <summary>
            /// Returns a singleton instance of the <see cref="_ILoggingSessionFactory" /> helper allowing calling static members on <see cref="global::Windows.Foundation.Diagnostics.ILoggingSessionFactory"/> in a projected manner.
            /// </summary>
            internal static _ILoggingSessionFactory Instance { get => _instance; }

            /// <summary>
            /// Activation factory reference queried for ILoggingSessionFactory. Create is called
            /// through it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            public _ILoggingSessionFactory()
            {
                // Looks up the LoggingSession activation factory and queries it for the
                // ILoggingSessionFactory IID.
                _obj = global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingSession>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingSessionFactory))));
            }

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Publish-once cache creation for the factory helper.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Publish-once creation of the factory's extra-data dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
                return _additionalTypeData;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace Windows.Foundation.Diagnostics
{
    /// <summary>
    /// Wraps the runtime broker's error reporting settings. It has a default constructor only, and
    /// its two methods read and write the error options natively.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.RuntimeBrokerErrorSettings))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.IErrorReportingSettings))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed unsafe class RuntimeBrokerErrorSettings :
        global::Windows.Foundation.Diagnostics.IErrorReportingSettings,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Foundation.Diagnostics.RuntimeBrokerErrorSettings>
    {
        /// <summary>
        /// Native reference queried for IErrorReportingSettings. Both methods call through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Pointer used for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Alias passed to the IErrorReportingSettingsMethods calls. It returns _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_IErrorReportingSettings => _inner;

        private global::Windows.Foundation.Diagnostics.IErrorReportingSettings _default => null;

        /// <summary>Initializes a new instance of the <see cref="RuntimeBrokerErrorSettings" /> class.</summary>
        public RuntimeBrokerErrorSettings() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.RuntimeBrokerErrorSettings>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained constructor has queried the activated object for
            // IErrorReportingSettings and set _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero gives null. Other pointers are handed to MarshalInspectable for a wrapper.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.RuntimeBrokerErrorSettings FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.RuntimeBrokerErrorSettings>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing reference by querying it for IErrorReportingSettings, without
        /// registering.
        /// </summary>
        internal RuntimeBrokerErrorSettings(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.IErrorReportingSettings))));
        }

        /// <summary>
        /// Compares native pointers. Two wrappers over one native object are equal, and null counts
        /// as zero.
        /// </summary>
        public static bool operator ==(RuntimeBrokerErrorSettings x, RuntimeBrokerErrorSettings y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(RuntimeBrokerErrorSettings x, RuntimeBrokerErrorSettings y) => !(x == y);
        public bool Equals(RuntimeBrokerErrorSettings other) => this == other;
        public override bool Equals(global::System.Object obj) => obj is RuntimeBrokerErrorSettings other && this == other;
        /// <summary>
        /// Hash from the same pointer as ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publish-once cache creation via CompareExchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Publish-once creation of the extra-data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes the ErrorOptions value to the native settings unchanged. GetErrorOptions reads
        /// the value back from the native side rather than from any managed copy.
        /// </summary>
        public void SetErrorOptions(global::Windows.Foundation.Diagnostics.ErrorOptions value) =>
            global::ABI.Windows.Foundation.Diagnostics.IErrorReportingSettingsMethods.SetErrorOptions(_objRef_global__Windows_Foundation_Diagnostics_IErrorReportingSettings, value);
        /// <summary>
        /// The explicit interface member delegates to the public method, so both routes reach one
        /// native call.
        /// </summary>
        void global::Windows.Foundation.Diagnostics.IErrorReportingSettings.SetErrorOptions(global::Windows.Foundation.Diagnostics.ErrorOptions value) =>
            SetErrorOptions(value);
        /// <summary>
        /// Each call queries the native object, so it reflects any change made there.
        /// </summary>
        public global::Windows.Foundation.Diagnostics.ErrorOptions GetErrorOptions() =>
            global::ABI.Windows.Foundation.Diagnostics.IErrorReportingSettingsMethods.GetErrorOptions(_objRef_global__Windows_Foundation_Diagnostics_IErrorReportingSettings);
        global::Windows.Foundation.Diagnostics.ErrorOptions global::Windows.Foundation.Diagnostics.IErrorReportingSettings.GetErrorOptions() =>
            GetErrorOptions();
        /// <summary>
        /// Returns false for every IID, so only IInspectable is declined before the native lookup.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;

        /// <summary>
        /// Forwards QueryInterface to the native settings object: IInspectable and failures return
        /// NotHandled, and successes return Handled with ppv set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
