/*
 * Wraps a native Windows Runtime object that reports one provider's network usage: received and
 * sent byte counts plus a provider identifier string. A wrapper is obtained either from a raw
 * pointer through FromAbi or from an existing object reference through the internal constructor.
 * Both routes leave _inner as the single reference that the properties, equality and interface
 * queries go through. Equality is identity of the native interface pointer, not a comparison of
 * the reported counts. The query-interface cache and the additional type data dictionary are each
 * created once, on first request, and shared across threads.
 */
using System;

namespace Windows.Networking.Connectivity;

[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ProviderNetworkUsage))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IProviderNetworkUsage))]
internal sealed class ProviderNetworkUsage :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<global::Windows.Networking.Connectivity.ProviderNetworkUsage>
{
    /// <summary>
    /// Reference to the native IProviderNetworkUsage interface. It is assigned only in the
    /// constructor, and all the other members read it.
    /// </summary>
    private WinRT.IObjectReference _inner;
    /// <summary>
    /// The pointer that equality and hashing use. It reads _inner when that is set, and otherwise
    /// asks the IWinRTObject native object for its pointer.
    /// </summary>
    private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IProviderNetworkUsage => _inner;
    private global::Windows.Networking.Connectivity.IProviderNetworkUsage _default => null;

    /// <summary>
    /// Returns null for a zero pointer. Any other pointer is passed to MarshalInspectable to obtain
    /// the matching ProviderNetworkUsage.
    /// </summary>
    public static new global::Windows.Networking.Connectivity.ProviderNetworkUsage FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ProviderNetworkUsage>.FromAbi(thisPtr);

    internal ProviderNetworkUsage(global::WinRT.IObjectReference objRef)
    {
        // Asks objRef for the IProviderNetworkUsage interface, using the ID taken from that
        // interface's helper type, so every property call later goes through the right interface.
        _inner = objRef.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Networking.Connectivity.IProviderNetworkUsage))));
    }

    /// <summary>
    /// Maps a null side to IntPtr.Zero. Therefore null equals null, null never equals a live
    /// wrapper, and two wrappers match only on the same native pointer.
    /// </summary>
    public static bool operator ==(ProviderNetworkUsage x, ProviderNetworkUsage y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
    public static bool operator !=(ProviderNetworkUsage x, ProviderNetworkUsage y) => !(x == y);
    public bool Equals(ProviderNetworkUsage other) => this == other;

    public override bool Equals(object obj) => obj is ProviderNetworkUsage other && this == other;
    /// <summary>
    /// Uses the same pointer as ==, which keeps hashing consistent with equality.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // The compare-exchange installs the new dictionary only while the field is still null. If
        // another thread got there first, that thread's dictionary is returned and this one is
        // discarded.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    /// <summary>
    /// The field is volatile, so a dictionary published by one thread is seen by others here and
    /// not created a second time.
    /// </summary>
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// The byte counts and ProviderId are fetched from the native object on every read; this
    /// wrapper keeps no copy of them.
    /// </summary>
    public ulong BytesReceived => ABI.Windows.Networking.Connectivity.IProviderNetworkUsageMethods.get_BytesReceived(_objRef_global__Windows_Networking_Connectivity_IProviderNetworkUsage);
    public ulong BytesSent => ABI.Windows.Networking.Connectivity.IProviderNetworkUsageMethods.get_BytesSent(_objRef_global__Windows_Networking_Connectivity_IProviderNetworkUsage);
    public string ProviderId => ABI.Windows.Networking.Connectivity.IProviderNetworkUsageMethods.get_ProviderId(_objRef_global__Windows_Networking_Connectivity_IProviderNetworkUsage);

    private bool IsOverridableInterface(in Guid iid) => false;

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        // Set to zero up front, so every path that returns NotHandled also returns a null pointer.
        ppv = IntPtr.Zero;
        if (IsOverridableInterface(iid))
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

        // IInspectable is left to the runtime's default handling instead of being looked up on the
        // native object.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // Succeeds when TryAs returns a non-negative HRESULT, which means the native object
        // exposes the requested interface and ppv holds it.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
