/*
 * Wraps four Windows Runtime networking objects and one static entry point so managed code can
 * read connection sessions, connectivity intervals and data-plan figures. Each instance class
 * holds one native reference in _inner, obtained in its constructor or through FromAbi. Every
 * public property forwards that reference to a matching ABI helper, so each read is a fresh native
 * call and nothing is cached locally. Equality and hashing compare the raw native pointer, not
 * managed identity. Optional per-object state, such as the query-interface cache, type data and
 * ConnectionSession's IDisposable view, is created on first use with Interlocked.CompareExchange,
 * so racing threads still end up sharing one instance. ConnectivityManager reaches its static
 * methods through an activation factory whose statics interface is fetched lazily in the same way.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.Networking.Connectivity
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ConnectionSession))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IConnectionSession))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class ConnectionSession : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Networking.Connectivity.ConnectionSession>
    {
        /// <summary>
        /// Native reference narrowed to IConnectionSession by the constructor; the property getter,
        /// equality and the interface plumbing all read through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Holds the IDisposable view once it is built; volatile so a thread that sees it non-null
        /// also sees a fully constructed object.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Raw native pointer that equality and hashing compare; it reads _inner directly when set
        /// and otherwise goes through IWinRTObject.NativeObject.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject that exposes only IDisposable over the native
        /// reference.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // The exchange stores the new wrapper only while the field is still null, so if two
            // threads race, the later wrapper is dropped and both callers get the one that was
            // stored first.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            // Reads the field again instead of returning the local wrapper, so the caller always
            // gets the instance that won the race.
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias for _inner that the ConnectionProfile getter passes to the ABI helper.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionSession => _inner;
        private global::Windows.Networking.Connectivity.IConnectionSession _default => default;
        /// <summary>
        /// A zero pointer maps to null without touching the marshaler; any other pointer is
        /// resolved by MarshalInspectable and cast to ConnectionSession.
        /// </summary>
        public static global::Windows.Networking.Connectivity.ConnectionSession FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.Networking.Connectivity.ConnectionSession)global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ConnectionSession>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the IConnectionSession interface by its IID, so _inner refers to that
        /// interface and not to objRef as given.
        /// </summary>
        internal ConnectionSession(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IConnectionSession).GetHelperType()));

        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal and null never equals a
        /// live wrapper; two distinct managed wrappers over the same native pointer are equal.
        /// </summary>
        public static bool operator ==(ConnectionSession x, ConnectionSession y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ConnectionSession x, ConnectionSession y) => !(x == y);
        public bool Equals(ConnectionSession other) => this == other;

        /// <summary>
        /// Yields false for null or for any object that is not a ConnectionSession, then falls back
        /// to the pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is ConnectionSession other && this == other;

        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the WinRT runtime that the native object behind this wrapper can be unwrapped and
        /// passed straight back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-object map from managed interface type to an already queried native reference;
        /// created lazily so objects that are never cast dynamically pay nothing.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new empty dictionary only if none exists yet; a losing thread's
            // dictionary is discarded, and the return reads the field that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-object store of extra data keyed by type handle, used by the WinRT runtime; created
        /// lazily in the same way as the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The tag argument only picks this overload; the result is the lazily built IDisposable
        /// view.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes through the single-interface IDisposable object built over the native
        /// reference, not through _inner directly.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        public global::Windows.Networking.Connectivity.ConnectionProfile ConnectionProfile
        {
            // Each read calls into the native object and marshals the returned profile, so two
            // reads can yield separate wrapper objects that still compare equal by pointer.
            get => ABI.Windows.Networking.Connectivity.IConnectionSessionMethods.get_ConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionSession);
        }

        /// <summary>
        /// Always false, so GetInterface never gives up an IID on the grounds that it is
        /// overridable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM QueryInterface requests on this wrapper for the native object it holds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left NotHandled so the runtime answers it itself; every other IID is
            // tried on the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any non-negative value means success, in which case
            // ppv holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // On failure ppv stays zero, as set at the start, and the runtime continues its own
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.Networking.Connectivity
{
    /// <summary>
    /// Wraps a native IConnectivityInterval that reports when a connection started and how long it
    /// lasted; construction, equality, caches and QueryInterface work exactly as in
    /// ConnectionSession, but this class has no IDisposable view.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ConnectivityInterval))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IConnectivityInterval))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ConnectivityInterval : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Networking.Connectivity.ConnectivityInterval>
    {
        /// <summary>
        /// Native reference narrowed to IConnectivityInterval in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectivityInterval => _inner;
        private global::Windows.Networking.Connectivity.IConnectivityInterval _default => default;
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into a ConnectivityInterval.
        /// </summary>
        public static global::Windows.Networking.Connectivity.ConnectivityInterval FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.Networking.Connectivity.ConnectivityInterval)global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ConnectivityInterval>.FromAbi(thisPtr);

        internal ConnectivityInterval(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IConnectivityInterval).GetHelperType()));

        /// <summary>
        /// Pointer comparison in which null maps to zero, so null equals only null.
        /// </summary>
        public static bool operator ==(ConnectivityInterval x, ConnectivityInterval y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ConnectivityInterval x, ConnectivityInterval y) => !(x == y);
        public bool Equals(ConnectivityInterval other) => this == other;

        public override bool Equals(object obj) => obj is ConnectivityInterval other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created interface cache; volatile so its publication is visible across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created store of extra type data, published in the same race-safe way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.TimeSpan ConnectionDuration
        {
            // Elapsed time of the interval, converted from the native time span on every read.
            get => ABI.Windows.Networking.Connectivity.IConnectivityIntervalMethods.get_ConnectionDuration(_objRef_global__Windows_Networking_Connectivity_IConnectivityInterval);
        }

        public global::System.DateTimeOffset StartTime
        {
            // Start of the interval as a DateTimeOffset, read from native code each time.
            get => ABI.Windows.Networking.Connectivity.IConnectivityIntervalMethods.get_StartTime(_objRef_global__Windows_Networking_Connectivity_IConnectivityInterval);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests are left to the runtime; others fall through to TryAs.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports the IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.Networking.Connectivity
{
    /// <summary>
    /// Static entry point whose members reach native statics through a shared activation factory;
    /// it holds no state other than the factory and the cached statics interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static class ConnectivityManager
    {
        /// <summary>
        /// Factory for the runtime class named by namespace and full class name; it is shared by As
        /// and the lazily fetched statics reference.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.Networking.Connectivity", "Windows.Networking.Connectivity.ConnectivityManager");
        /// <summary>
        /// Returns the factory viewed as the requested interface type I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Cached statics interface; volatile because several threads may read it after another
        /// thread installs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics()
        {
            // Asks the factory for IConnectivityManagerStatics by IID and stores the result only
            // if none is stored yet, so at most one reference is kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IConnectivityManagerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics;
        }
        /// <summary>
        /// Every static call goes through this property, so the statics interface is fetched on
        /// first use and reused afterwards.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics => ___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics();
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Networking.Connectivity.ConnectionSession> AcquireConnectionAsync(global::Windows.Networking.Connectivity.CellularApnContext cellularApnContext)
        {
            // Passes the APN context to native code and returns the pending operation at once; its
            // result, when complete, is a ConnectionSession.
            return ABI.Windows.Networking.Connectivity.IConnectivityManagerStaticsMethods.AcquireConnectionAsync(_objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics, cellularApnContext);
        }

        public static void AddHttpRoutePolicy(global::Windows.Networking.Connectivity.RoutePolicy routePolicy)
        {
            // Forwards the route policy to the native AddHttpRoutePolicy call.
            ABI.Windows.Networking.Connectivity.IConnectivityManagerStaticsMethods.AddHttpRoutePolicy(_objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics, routePolicy);
        }

        public static void RemoveHttpRoutePolicy(global::Windows.Networking.Connectivity.RoutePolicy routePolicy)
        {
            // Forwards the policy to native removal; whether it must match an earlier add is
            // decided on the native side.
            ABI.Windows.Networking.Connectivity.IConnectivityManagerStaticsMethods.RemoveHttpRoutePolicy(_objRef_global__Windows_Networking_Connectivity_IConnectivityManagerStatics, routePolicy);
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.Networking.Connectivity
{
    /// <summary>
    /// Wraps a native IDataPlanStatus whose figures arrive as nullable values, so a missing native
    /// value reads as null rather than zero.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.DataPlanStatus))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IDataPlanStatus))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class DataPlanStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Networking.Connectivity.DataPlanStatus>
    {
        /// <summary>
        /// Native reference narrowed to IDataPlanStatus in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IDataPlanStatus => _inner;
        private global::Windows.Networking.Connectivity.IDataPlanStatus _default => default;
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into a DataPlanStatus.
        /// </summary>
        public static global::Windows.Networking.Connectivity.DataPlanStatus FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.Networking.Connectivity.DataPlanStatus)global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.DataPlanStatus>.FromAbi(thisPtr);

        internal DataPlanStatus(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IDataPlanStatus).GetHelperType()));

        /// <summary>
        /// Null maps to pointer zero, so only two nulls, or two wrappers of one native pointer,
        /// compare equal.
        /// </summary>
        public static bool operator ==(DataPlanStatus x, DataPlanStatus y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DataPlanStatus x, DataPlanStatus y) => !(x == y);
        public bool Equals(DataPlanStatus other) => this == other;

        public override bool Equals(object obj) => obj is DataPlanStatus other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created interface cache, published with CompareExchange like the other caches.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created extra type data, published in the same way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.Nullable<uint> DataLimitInMegabytes
        {
            // Limit in megabytes; null when the native object supplies no value, so test HasValue
            // before treating it as a number.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_DataLimitInMegabytes(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        public global::Windows.Networking.Connectivity.DataPlanUsage DataPlanUsage
        {
            // Returns the usage object for the plan, marshaled on every read.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_DataPlanUsage(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        public global::System.Nullable<ulong> InboundBitsPerSecond
        {
            // Inbound rate in bits per second, not bytes: a value of 8,000,000 is 1,000,000 bytes
            // per second; null when no value is supplied.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_InboundBitsPerSecond(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        public global::System.Nullable<uint> MaxTransferSizeInMegabytes
        {
            // Largest transfer size in megabytes; null when no value is supplied.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_MaxTransferSizeInMegabytes(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        public global::System.Nullable<global::System.DateTimeOffset> NextBillingCycle
        {
            // Date of the next billing cycle, or null when the native object gives none.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_NextBillingCycle(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        public global::System.Nullable<ulong> OutboundBitsPerSecond
        {
            // Outbound rate in bits per second, nullable like the inbound rate.
            get => ABI.Windows.Networking.Connectivity.IDataPlanStatusMethods.get_OutboundBitsPerSecond(_objRef_global__Windows_Networking_Connectivity_IDataPlanStatus);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime; other IIDs are tried on the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.Networking.Connectivity
{
    /// <summary>
    /// Wraps a native IDataPlanUsage that reports megabytes used and the time of the last sync;
    /// apart from these two properties it matches the other wrappers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.DataPlanUsage))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IDataPlanUsage))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class DataPlanUsage : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Networking.Connectivity.DataPlanUsage>
    {
        /// <summary>
        /// Native reference narrowed to IDataPlanUsage in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IDataPlanUsage => _inner;
        private global::Windows.Networking.Connectivity.IDataPlanUsage _default => default;
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into a DataPlanUsage.
        /// </summary>
        public static global::Windows.Networking.Connectivity.DataPlanUsage FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.Networking.Connectivity.DataPlanUsage)global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.DataPlanUsage>.FromAbi(thisPtr);

        internal DataPlanUsage(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IDataPlanUsage).GetHelperType()));

        /// <summary>
        /// Equality by native pointer, where null counts as zero.
        /// </summary>
        public static bool operator ==(DataPlanUsage x, DataPlanUsage y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DataPlanUsage x, DataPlanUsage y) => !(x == y);
        public bool Equals(DataPlanUsage other) => this == other;

        public override bool Equals(object obj) => obj is DataPlanUsage other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created interface cache, published race-safely.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created extra type data store.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.DateTimeOffset LastSyncTime
        {
            // Time of the last usage sync, read from native code on every access.
            get => ABI.Windows.Networking.Connectivity.IDataPlanUsageMethods.get_LastSyncTime(_objRef_global__Windows_Networking_Connectivity_IDataPlanUsage);
        }

        public uint MegabytesUsed
        {
            // Unsigned, non-nullable count of megabytes used, so no value reads as null here; it
            // is read fresh each time.
            get => ABI.Windows.Networking.Connectivity.IDataPlanUsageMethods.get_MegabytesUsed(_objRef_global__Windows_Networking_Connectivity_IDataPlanUsage);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests are left to the runtime to answer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the IID is supported and ppv holds the pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
