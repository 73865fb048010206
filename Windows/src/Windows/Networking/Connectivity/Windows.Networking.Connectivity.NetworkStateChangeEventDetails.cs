/*
 * Turns a native network-state-change details object into read-only managed flags, each reporting
 * whether one aspect of network state has a new value. Most flags are read through the primary
 * interface reference that the constructor stores in _inner. The two tethering flags need a second
 * interface, which is queried from the native object the first time either flag is read and then
 * cached. Every flag read is forwarded to a static ABI helper. Identity, equality, hashing,
 * interface queries and the lazily created interop dictionaries all key on the native pointer in
 * _inner.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.NetworkStateChangeEventDetails))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.INetworkStateChangeEventDetails))]
    internal sealed class NetworkStateChangeEventDetails : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<NetworkStateChangeEventDetails>
    {
        /// <summary>
        /// The primary native reference, narrowed to INetworkStateChangeEventDetails. It is also
        /// the object from which the second interface is obtained.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Pointer identity used by ==, Equals and GetHashCode.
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
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails => _inner;
        /// <summary>
        /// Cache for the INetworkStateChangeEventDetails2 reference. It stays null until a
        /// tethering flag is read, and it is volatile so other threads see the published reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2()
        {
            // Asks the native object behind _inner for the second interface by its IID, then races
            // to publish the result. If another thread stored a reference first, CompareExchange
            // keeps that one and this thread's result is dropped, which is why the field is
            // returned rather than the local value.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkStateChangeEventDetails2)))), null);
            return ___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2;
        }
        /// <summary>
        /// When the cache is non-null the interface query is skipped entirely, so only the first
        /// tethering read pays for it.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2 => ___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2 ?? Make___objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2();

        private global::Windows.Networking.Connectivity.INetworkStateChangeEventDetails _default => null;

        /// <summary>
        /// Zero maps to null, so a missing native details object never becomes a wrapper.
        /// </summary>
        public static global::Windows.Networking.Connectivity.NetworkStateChangeEventDetails FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.NetworkStateChangeEventDetails>.FromAbi(thisPtr);
        }
        internal NetworkStateChangeEventDetails(WinRT.IObjectReference objRef)
        {
            // Narrows the incoming reference to the primary interface only. The second interface
            // is not requested here, so constructing a wrapper does not depend on it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkStateChangeEventDetails))));
        }
        /// <summary>
        /// Equal when both sides wrap the same native pointer. A null side counts as zero, so two
        /// nulls are equal.
        /// </summary>
        public static bool operator ==(NetworkStateChangeEventDetails x, NetworkStateChangeEventDetails y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(NetworkStateChangeEventDetails x, NetworkStateChangeEventDetails y) => !(x == y);
        public bool Equals(NetworkStateChangeEventDetails other) => this == other;
        public override bool Equals(object obj) => obj is NetworkStateChangeEventDetails other && this == other;
        /// <summary>
        /// Uses the same pointer for the hash, keeping it consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject =>  true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored by CompareExchange survives, and every caller
            // returns that instance.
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
        /// <summary>
        /// Each flag is a fresh native call; the wrapper caches none of the values.
        /// </summary>
        public unsafe bool HasNewConnectionCost
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewConnectionCost(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        public unsafe bool HasNewDomainConnectivityLevel
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewDomainConnectivityLevel(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        public unsafe bool HasNewHostNameList
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewHostNameList(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        public unsafe bool HasNewInternetConnectionProfile
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewInternetConnectionProfile(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        public unsafe bool HasNewNetworkConnectivityLevel
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewNetworkConnectivityLevel(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        /// <summary>
        /// Unlike the flags above, this reads through the lazily obtained second interface, so the
        /// first read of either tethering flag triggers that interface query.
        /// </summary>
        public unsafe bool HasNewTetheringClientCount
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetails2Methods.get_HasNewTetheringClientCount(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2);
        }
        public unsafe bool HasNewTetheringOperationalState
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetails2Methods.get_HasNewTetheringOperationalState(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails2);
        }
        /// <summary>
        /// Although it follows the tethering flags, this reads through the primary reference in
        /// _inner, not the second interface.
        /// </summary>
        public unsafe bool HasNewWwanRegistrationState
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkStateChangeEventDetailsMethods.get_HasNewWwanRegistrationState(_objRef_global__Windows_Networking_Connectivity_INetworkStateChangeEventDetails);
        }
        bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime's default handling. No IID is overridable here,
            // because IsOverridableInterface always returns false.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on the native object. A non-negative HRESULT is success, and
            // ppv carries the pointer back as Handled; a failure ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
