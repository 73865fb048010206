/*
 * Wraps a native Windows Runtime object that describes proxy settings: whether a direct connection
 * is possible, and a read-only list of proxy URIs. A wrapper is made from a raw pointer by
 * FromAbi, or from an object reference by the internal constructor. Either way, _inner holds the
 * reference that both properties, equality and interface queries use. Two wrappers are equal
 * exactly when they wrap the same native interface pointer. The per-instance type caches are built
 * lazily, once, and then shared by all threads.
 */
using System;

namespace Windows.Networking.Connectivity;

[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ProxyConfiguration))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IProxyConfiguration))]
internal sealed class ProxyConfiguration :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<global::Windows.Networking.Connectivity.ProxyConfiguration>
{
    /// <summary>
    /// Reference to the native IProxyConfiguration interface. It is set in the constructor and used
    /// by every member that reaches the native object.
    /// </summary>
    private WinRT.IObjectReference _inner;
    /// <summary>
    /// The identity pointer for == and GetHashCode. It prefers _inner and otherwise falls back to
    /// the IWinRTObject native object's pointer.
    /// </summary>
    private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IProxyConfiguration => _inner;
    private global::Windows.Networking.Connectivity.IProxyConfiguration _default => null;

    /// <summary>
    /// A zero pointer gives null. Other pointers go to MarshalInspectable, which yields the
    /// ProxyConfiguration for that pointer.
    /// </summary>
    public static new global::Windows.Networking.Connectivity.ProxyConfiguration FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ProxyConfiguration>.FromAbi(thisPtr);

    internal ProxyConfiguration(global::WinRT.IObjectReference objRef)
    {
        // Queries objRef for IProxyConfiguration, using the interface ID derived from its helper
        // type, so _inner refers to that interface specifically.
        _inner = objRef.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Networking.Connectivity.IProxyConfiguration))));
    }

    /// <summary>
    /// Treats null as IntPtr.Zero on either side. Both null gives true, exactly one null gives
    /// false, and otherwise the native pointers decide.
    /// </summary>
    public static bool operator ==(ProxyConfiguration x, ProxyConfiguration y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
    public static bool operator !=(ProxyConfiguration x, ProxyConfiguration y) => !(x == y);
    public bool Equals(ProxyConfiguration other) => this == other;

    public override bool Equals(object obj) => obj is ProxyConfiguration other && this == other;
    /// <summary>
    /// Hashes the pointer that == compares, so equal wrappers produce equal hashes.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Only the first thread to see a null field installs its dictionary. Every caller then
        // returns the field's value, so they all end up with the same instance.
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
    /// Both properties call the native object on every read. ProxyUris therefore returns the list
    /// the native side hands back at that time, not a list stored in this wrapper.
    /// </summary>
    public bool CanConnectDirectly => ABI.Windows.Networking.Connectivity.IProxyConfigurationMethods.get_CanConnectDirectly(_objRef_global__Windows_Networking_Connectivity_IProxyConfiguration);
    public global::System.Collections.Generic.IReadOnlyList<global::System.Uri> ProxyUris => ABI.Windows.Networking.Connectivity.IProxyConfigurationMethods.get_ProxyUris(_objRef_global__Windows_Networking_Connectivity_IProxyConfiguration);

    private bool IsOverridableInterface(in Guid iid) => false;

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        // Zeroed before any check, so each NotHandled return carries a null pointer.
        ppv = IntPtr.Zero;
        if (IsOverridableInterface(iid))
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

        // IInspectable queries return NotHandled, which lets the runtime answer them itself.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // A non-negative HRESULT from TryAs means the interface is supported and ppv holds its
        // pointer, so the query is reported as handled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
