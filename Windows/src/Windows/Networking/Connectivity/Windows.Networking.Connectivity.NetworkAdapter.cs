/*
 * Wraps a native Windows Runtime network adapter and exposes its interface type, its inbound and
 * outbound maximum bit rates, its adapter GUID, its network item, and an asynchronous lookup of
 * the connected profile. The constructor narrows the given reference to INetworkAdapter and stores
 * it in _inner; every getter and GetConnectedProfileAsync call the native method through that
 * reference. Identity is the native pointer, and two lazily created concurrent dictionaries give
 * the WinRT runtime per-type storage.
 */
#pragma warning disable
namespace Windows.Networking.Connectivity
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.INetworkAdapter))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.NetworkAdapter))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class NetworkAdapter :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<NetworkAdapter>
    {
        /// <summary>
        /// Assigned once in the constructor to the INetworkAdapter reference; the getters, ThisPtr
        /// and NativeObject all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer used for ==, Equals and GetHashCode, so two wrappers of the same native
        /// adapter compare equal.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::WinRT.IObjectReference _objRef_Windows_Networking_Connectivity_INetworkAdapter
        {
            get => _inner;
        }

        private global::Windows.Networking.Connectivity.INetworkAdapter _default
        {
            get => null;
        }

        /// <summary>
        /// Returns null when given a zero pointer; otherwise MarshalInspectable builds the managed
        /// NetworkAdapter from the pointer.
        /// </summary>
        public static global::Windows.Networking.Connectivity.NetworkAdapter FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.NetworkAdapter>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A projection constructor that creates managed object from unmanaged pointer
        /// </summary>
        internal NetworkAdapter(
            global::WinRT.IObjectReference objRef)
        {
            // Keeps the reference returned by As for the IID of the INetworkAdapter helper type
            // rather than objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkAdapter))));
        }

        /// <summary>
        /// Null is treated as pointer 0: null == null is true, and null against a live adapter
        /// compares 0 with its non-zero pointer and is false.
        /// </summary>
        public static bool operator ==(NetworkAdapter x, NetworkAdapter y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(NetworkAdapter x, NetworkAdapter y) => !(x == y);
        public bool Equals(NetworkAdapter other) => this == other;
        public override bool Equals(object obj) => obj is NetworkAdapter other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // When threads race, only the first dictionary stored is kept; every caller returns
            // the field afterwards, so all of them see one cache.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// After the first call, ?? returns the existing dictionary without another allocation or
        /// CompareExchange.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The profile arrives through the returned IAsyncOperation, so the caller must await or
        /// observe it to get the ConnectionProfile.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Networking.Connectivity.ConnectionProfile> GetConnectedProfileAsync()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.GetConnectedProfileAsync(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        public uint IanaInterfaceType
        {
            // A uint read from the native object on every access; this code does not interpret it
            // further.
            get => global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.get_IanaInterfaceType(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        public ulong InboundMaxBitsPerSecond
        {
            // Read as a ulong from the native object on every access, as is
            // OutboundMaxBitsPerSecond below.
            get => global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.get_InboundMaxBitsPerSecond(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        public global::System.Guid NetworkAdapterId
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.get_NetworkAdapterId(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        public global::Windows.Networking.Connectivity.NetworkItem NetworkItem
        {
            // Returns a NetworkItem wrapper fetched afresh on each read.
            get => global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.get_NetworkItem(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        public ulong OutboundMaxBitsPerSecond
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkAdapterMethods.get_OutboundMaxBitsPerSecond(_objRef_Windows_Networking_Connectivity_INetworkAdapter);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so IInspectable is the only IID that GetInterface declines before
            // asking the native object.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Overridable interfaces defer to others to try to find it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // ppv is zeroed and NotHandled returned so the runtime answers the IInspectable
                // query itself.
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // An HRESULT of zero or above means the native adapter supplied the interface in ppv;
            // a negative one leaves the query NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
