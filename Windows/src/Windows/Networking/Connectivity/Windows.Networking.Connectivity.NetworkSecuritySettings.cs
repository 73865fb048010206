/*
 * Presents the authentication and encryption types of a native network-security-settings object as
 * read-only managed properties. The object reference given to the constructor is narrowed to
 * INetworkSecuritySettings and stored in _inner. Both properties pass that reference to static ABI
 * helpers, which perform the native reads. Equality, hashing and custom interface queries are
 * keyed on the same native reference. The interop dictionaries exposed through IWinRTObject are
 * built on demand and shared by all threads that use the instance.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.NetworkSecuritySettings))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.INetworkSecuritySettings))]
    internal sealed class NetworkSecuritySettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<NetworkSecuritySettings>
    {
        /// <summary>
        /// The only reference to the native object. Every property, comparison and query goes
        /// through it, so it must be assigned before any member is used, which the constructor
        /// does.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Returns the raw interface pointer held by _inner; that address is the wrapper's
        /// identity.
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
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkSecuritySettings => _inner;

        private global::Windows.Networking.Connectivity.INetworkSecuritySettings _default => null;

        /// <summary>
        /// Null in, null out: a zero pointer is not wrapped. A non-zero pointer is handed to
        /// MarshalInspectable to obtain the managed object.
        /// </summary>
        public static global::Windows.Networking.Connectivity.NetworkSecuritySettings FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.NetworkSecuritySettings>.FromAbi(thisPtr);
        }
        internal NetworkSecuritySettings(WinRT.IObjectReference objRef)
        {
            // The result of the narrowing call is kept, not objRef itself, so _inner refers to the
            // INetworkSecuritySettings interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkSecuritySettings))));
        }
        /// <summary>
        /// For example, two distinct wrappers built over the same native pointer compare equal. A
        /// wrapper compared with null would be equal only if its pointer were zero.
        /// </summary>
        public static bool operator ==(NetworkSecuritySettings x, NetworkSecuritySettings y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(NetworkSecuritySettings x, NetworkSecuritySettings y) => !(x == y);
        public bool Equals(NetworkSecuritySettings other) => this == other;
        public override bool Equals(object obj) => obj is NetworkSecuritySettings other && this == other;
        /// <summary>
        /// Consistent with == because both read ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject =>  true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange writes only while the field is still null, so at most one dictionary
            // is ever stored and every caller returns that one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache =>  _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Extra per-type data for the interop layer is held in a separate dictionary, created
            // with the same single-winner rule.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData =>  _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read makes a fresh native call through the ABI helper; nothing is cached on the
        /// managed side.
        /// </summary>
        public unsafe global::Windows.Networking.Connectivity.NetworkAuthenticationType NetworkAuthenticationType
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkSecuritySettingsMethods.get_NetworkAuthenticationType(_objRef_global__Windows_Networking_Connectivity_INetworkSecuritySettings);
        }
        public unsafe global::Windows.Networking.Connectivity.NetworkEncryptionType NetworkEncryptionType
        {
            get => global::ABI.Windows.Networking.Connectivity.INetworkSecuritySettingsMethods.get_NetworkEncryptionType(_objRef_global__Windows_Networking_Connectivity_INetworkSecuritySettings);
        }
        bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Returning NotHandled for IInspectable leaves that interface to the runtime's
            // standard handling. IsOverridableInterface adds no further exclusions because it is
            // false for every IID.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are forwarded to the native object. A success HRESULT (zero or above)
            // marks the query Handled with ppv set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed query falls through to NotHandled, which lets the runtime try its own
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
