/*
 * Wraps a native Windows Runtime object that reports network usage, and reads its received and
 * sent byte counts and its connection duration from that object. Instances come from FromAbi,
 * which turns a raw pointer into a wrapper, or from the internal constructor, which takes an
 * existing object reference. Either way, _inner ends up holding the reference that the properties,
 * equality members and interface queries all use. Two wrappers count as equal when they share the
 * same native interface pointer. The two type-keyed dictionaries are created on first use and then
 * shared by every thread touching the instance.
 */
using System;

namespace Windows.Networking.Connectivity;

[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.NetworkUsage))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.INetworkUsage))]
internal sealed class NetworkUsage :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<global::Windows.Networking.Connectivity.NetworkUsage>

{
    /// <summary>
    /// Reference to the native INetworkUsage interface. It is set once in the constructor, and
    /// every other member reads from it.
    /// </summary>
    private WinRT.IObjectReference _inner;
    /// <summary>
    /// The identity pointer used by ==, and by GetHashCode. If _inner is unset, it falls back to
    /// the pointer of the IWinRTObject native object.
    /// </summary>
    private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkUsage => _inner;
    private global::Windows.Networking.Connectivity.INetworkUsage _default => null;

    /// <summary>
    /// A zero pointer returns null rather than a wrapper, so callers must check the result. Any
    /// other pointer goes to MarshalInspectable, which produces the NetworkUsage for it.
    /// </summary>
    public static new global::Windows.Networking.Connectivity.NetworkUsage FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.NetworkUsage>.FromAbi(thisPtr);

    internal NetworkUsage(global::WinRT.IObjectReference objRef)
    {
        // Queries objRef for INetworkUsage, using the interface ID derived from that interface's
        // helper type. As a result, _inner refers to that interface and not to whichever interface
        // objRef happened to carry.
        _inner = objRef.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Networking.Connectivity.INetworkUsage))));
    }

    /// <summary>
    /// Null operands count as IntPtr.Zero. Two nulls compare equal, a null and a live wrapper do
    /// not, and two wrappers are equal only when their native pointers match.
    /// </summary>
    public static bool operator ==(NetworkUsage x, NetworkUsage y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
    public static bool operator !=(NetworkUsage x, NetworkUsage y) => !(x == y);
    public bool Equals(NetworkUsage other) => this == other;

    public override bool Equals(object obj) => obj is NetworkUsage other && this == other;
    /// <summary>
    /// Hashes the same pointer that == compares, so wrappers that compare equal also hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Stores a new dictionary only if the field is still null. A thread that loses the race
        // discards its own dictionary and returns the winner's, so all callers share one cache.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// Each property read calls into the native object. Nothing is cached here, so every read
    /// returns whatever the native side reports at that moment.
    /// </summary>
    public ulong BytesReceived => ABI.Windows.Networking.Connectivity.INetworkUsageMethods.get_BytesReceived(_objRef_global__Windows_Networking_Connectivity_INetworkUsage);
    public ulong BytesSent => ABI.Windows.Networking.Connectivity.INetworkUsageMethods.get_BytesSent(_objRef_global__Windows_Networking_Connectivity_INetworkUsage);
    public TimeSpan ConnectionDuration => ABI.Windows.Networking.Connectivity.INetworkUsageMethods.get_ConnectionDuration(_objRef_global__Windows_Networking_Connectivity_INetworkUsage);

    private bool IsOverridableInterface(in Guid iid) => false;

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        // Cleared first, so every NotHandled path hands back a null pointer.
        ppv = IntPtr.Zero;
        if (IsOverridableInterface(iid))
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

        // Requests for IInspectable are not forwarded; returning NotHandled leaves them to the
        // runtime's default handling.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // A non-negative HRESULT from TryAs means the native object supports the requested
        // interface. In that case ppv already holds the interface pointer, and the query is
        // reported as handled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
