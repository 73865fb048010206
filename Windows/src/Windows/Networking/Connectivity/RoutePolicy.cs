/*
 * Wraps a native Windows Runtime route policy, which ties a connection profile to a host name and
 * a domain name type, and reads those three values back from the native object. The public
 * constructor creates a new native object through the nested _IRoutePolicyFactory, which holds the
 * activation factory for RoutePolicy queried for IRoutePolicyFactory. It then wraps the returned
 * pointer and registers this wrapper for it. The internal constructor and FromAbi wrap objects
 * that already exist. Equality is native pointer identity, and each instance creates its two type
 * caches lazily and shares them across threads.
 */
using System;

namespace Windows.Networking.Connectivity;

[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.RoutePolicy))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IRoutePolicy))]
internal sealed partial class RoutePolicy :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<global::Windows.Networking.Connectivity.RoutePolicy>
{
    internal sealed partial class _IRoutePolicyFactory : global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the activation factory, held as IRoutePolicyFactory. It is set once in the
        /// constructor.
        /// </summary>
        private WinRT.IObjectReference _obj;
        private IntPtr ThisPtr => _obj.ThisPtr;
        public _IRoutePolicyFactory()
        {
            // Looks up the activation factory for RoutePolicy and queries it for
            // IRoutePolicyFactory, using the ID derived from that interface's helper type.
            _obj = WinRT.ActivationFactory<RoutePolicy>.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRoutePolicyFactory))));
        }

        /// <summary>
        /// Created in the static initializer, so the factory lookup runs once and every RoutePolicy
        /// construction reuses the same instance.
        /// </summary>
        private static _IRoutePolicyFactory _instance = new _IRoutePolicyFactory();
        internal static _IRoutePolicyFactory Instance => _instance;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
        /// <summary>
        /// Unlike RoutePolicy, this returns false for the factory object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the dictionary only if none exists yet. A thread that loses the race
            // returns the existing dictionary rather than its own.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same compare-exchange pattern: the first dictionary published wins, and
            // later callers return that one.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    }

    /// <summary>
    /// Reference to the native IRoutePolicy interface. It is set by whichever constructor runs, and
    /// all members read it.
    /// </summary>
    private WinRT.IObjectReference _inner;
    /// <summary>
    /// Pointer used for equality and hashing. It is read from _inner when set, and otherwise from
    /// the IWinRTObject native object.
    /// </summary>
    private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IRoutePolicy => _inner;
    private global::Windows.Networking.Connectivity.IRoutePolicy _default => null;

    public RoutePolicy(global::Windows.Networking.Connectivity.ConnectionProfile connectionProfile, global::Windows.Networking.HostName hostName, global::Windows.Networking.DomainNameType type)
    {
        // The factory creates the native route policy from the three arguments and returns a raw
        // pointer, which has to be released below.
        IntPtr ptr = _IRoutePolicyFactory.Instance.CreateRoutePolicy(connectionProfile, hostName, type);
        try
        {
            // Wraps the raw pointer in an object reference. From this point on, _inner is what
            // keeps access to the native object.
            _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
        }
        finally
        {
            // Runs even if wrapping throws, so the pointer returned by the factory is always
            // released and never leaks.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
        }
        // Must come after _inner is assigned, because ThisPtr reads _inner. It registers this
        // managed wrapper against that native pointer.
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        // Finishes setting up the wrapper around _inner. This is the last step in the construction
        // sequence.
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }

    /// <summary>
    /// Returns null for a zero pointer. Otherwise MarshalInspectable supplies the RoutePolicy for
    /// that pointer.
    /// </summary>
    public static new global::Windows.Networking.Connectivity.RoutePolicy FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.RoutePolicy>.FromAbi(thisPtr);

    internal RoutePolicy(global::WinRT.IObjectReference objRef)
    {
        // Queries objRef for IRoutePolicy, using the helper-type interface ID. Unlike the public
        // constructor, this path does not register the wrapper.
        _inner = objRef.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Networking.Connectivity.IRoutePolicy))));
    }

    /// <summary>
    /// Null becomes IntPtr.Zero on either side. Two nulls are equal, a single null is not, and
    /// otherwise the native pointers decide.
    /// </summary>
    public static bool operator ==(RoutePolicy x, RoutePolicy y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
    public static bool operator !=(RoutePolicy x, RoutePolicy y) => !(x == y);
    public bool Equals(RoutePolicy other) => this == other;

    public override bool Equals(object obj) => obj is RoutePolicy other && this == other;
    /// <summary>
    /// Hashes the same pointer that == compares, keeping equal wrappers in the same hash bucket.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    /// <summary>
    /// The first dictionary stored wins, and every caller returns the stored one.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// Each read fetches the value from the native object. The constructor arguments are not kept
    /// in this wrapper.
    /// </summary>
    public Windows.Networking.Connectivity.ConnectionProfile ConnectionProfile => ABI.Windows.Networking.Connectivity.IRoutePolicyMethods.get_ConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IRoutePolicy);
    public Windows.Networking.HostName HostName => ABI.Windows.Networking.Connectivity.IRoutePolicyMethods.get_HostName(_objRef_global__Windows_Networking_Connectivity_IRoutePolicy);
    public Windows.Networking.DomainNameType HostNameType => ABI.Windows.Networking.Connectivity.IRoutePolicyMethods.get_HostNameType(_objRef_global__Windows_Networking_Connectivity_IRoutePolicy);

    private bool IsOverridableInterface(in Guid iid) => false;

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        // Cleared first, so every NotHandled result comes with a null pointer.
        ppv = IntPtr.Zero;
        if (IsOverridableInterface(iid))
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

        // IInspectable is left to the runtime's default handling.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // A non-negative HRESULT from TryAs means the native object supports the interface, and
        // ppv holds the pointer that is returned as handled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
