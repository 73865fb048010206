/*
 * Wraps a native network-item object so managed code can read its network types and identifier.
 * The constructor narrows the supplied object reference to the INetworkItem interface and keeps it
 * in _inner. That one reference backs the method and property calls, equality, hashing and
 * interface queries. Per-instance dictionaries for the interop layer's interface cache and extra
 * type data are created only when first accessed. Instances come either from that constructor or
 * from FromAbi, which turns a raw native pointer into a wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using WinRT;

namespace Windows.Networking.Connectivity
{

    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.NetworkItem))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.INetworkItem))]
    internal sealed class NetworkItem : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<NetworkItem>
    {
        /// <summary>
        /// The native reference narrowed to INetworkItem; it is set once in the constructor and
        /// also returned as NativeObject.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// The wrapper's identity is the native pointer held by _inner, and equality and hashing
        /// both rely on it.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if(_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                else
                {
                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }
        }
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkItem => _inner;

        private global::Windows.Networking.Connectivity.INetworkItem _default => null;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, so a missing native object becomes a
        /// managed null.
        /// </summary>
        public static global::Windows.Networking.Connectivity.NetworkItem FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.NetworkItem>.FromAbi(thisPtr);
        }
        internal NetworkItem(WinRT.IObjectReference objRef)
        {
            // Querying for the INetworkItem IID here lets every forwarding member use _inner
            // directly as that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkItem))));
        }
        /// <summary>
        /// Compares native pointers, not managed instances. Two wrappers around the same native
        /// interface pointer are equal, and a null operand counts as pointer zero, so null == null
        /// is true.
        /// </summary>
        public static bool operator ==(NetworkItem x, NetworkItem y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(NetworkItem x, NetworkItem y) => !(x == y);
        public bool Equals(NetworkItem other) => this == other;
        public override bool Equals(object obj) => obj is NetworkItem other && this == other;
        /// <summary>
        /// The hash comes from the same pointer that equality compares, so equal wrappers always
        /// hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject =>  true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A thread that loses the CompareExchange race discards its new dictionary and returns
            // the one already stored, so the instance has only one interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache =>  _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData =>  _additionalTypeData ?? MakeAdditionalTypeData();
        public unsafe global::Windows.Networking.Connectivity.NetworkTypes GetNetworkTypes()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkItemMethods.GetNetworkTypes(_objRef_global__Windows_Networking_Connectivity_INetworkItem);
        }
        public unsafe global::System.Guid NetworkId
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkItemMethods.get_NetworkId(_objRef_global__Windows_Networking_Connectivity_INetworkItem);
        }
        bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is declined so that the runtime answers it through its default lookup.
            // IsOverridableInterface returns false for every IID, so no other interface is
            // excluded.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is asked of the native object. A non-negative HRESULT counts as
            // success, and the pointer in ppv is handed back as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
