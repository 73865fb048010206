/*
 * Exposes static network-information queries as managed methods by forwarding each call to a
 * native activation factory for the runtime class named in _factory. Two interface references are
 * obtained from that factory on first use and cached in static fields. One serves the profile, LAN
 * identifier, host name, proxy, endpoint-sorting and status-change members; the other serves only
 * FindConnectionProfilesAsync. Every public member passes its cached reference to a static helper
 * in the ABI namespace, which makes the native call and marshals arguments and results. No call
 * order is required, because each reference resolves itself when first read.
 */
using System;
using System.Runtime.CompilerServices;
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
    internal static class NetworkInformation
    {
        /// <summary>
        /// Cache for the factory cast to INetworkInformationStatics, null until the accessor below
        /// first runs. It is volatile so that a reader on another thread sees the reference
        /// published by CompareExchange rather than a stale null.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics;
        /// <summary>
        /// Casts the activation factory to whatever interface type the caller names, bypassing the
        /// cached references below.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics()
        {
            // Several threads may each build a candidate reference at once. CompareExchange stores
            // only the first one and leaves a non-null field untouched. Returning the field rather
            // than the local candidate therefore gives every caller the same instance, and the
            // losing candidates are dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkInformationStatics)))), null);
            return ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics;
        }
        /// <summary>
        /// The interface lookup runs only while the cache is still null, so after the first call
        /// each member costs one field read.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics => 
            ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics ?? Make___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics();

        /// <summary>
        /// Resolved separately from the first reference and read only by
        /// FindConnectionProfilesAsync, so this lookup happens only when that method is first
        /// called.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.INetworkInformationStatics2)))), null);
            return ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2 =>
            ___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2 ?? Make___objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2();

        public static global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.ConnectionProfile> GetConnectionProfiles()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetConnectionProfiles(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics);
        }
        public static global::Windows.Networking.Connectivity.ConnectionProfile GetInternetConnectionProfile()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetInternetConnectionProfile(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics);
        }
        public static global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.LanIdentifier> GetLanIdentifiers()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetLanIdentifiers(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics);
        }
        public static global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.HostName> GetHostNames()
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetHostNames(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics);
        }
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Networking.Connectivity.ProxyConfiguration> GetProxyConfigurationAsync(global::System.Uri uri)
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetProxyConfigurationAsync(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics, uri);
        }
        /// <summary>
        /// No sorting happens in managed code. The destination list and sort options are passed to
        /// the ABI helper unchanged.
        /// </summary>
        public static global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.EndpointPair> GetSortedEndpointPairs(global::System.Collections.Generic.IEnumerable<global::Windows.Networking.Connectivity.EndpointPair> destinationList, global::Windows.Networking.Connectivity.HostNameSortOptions sortOptions)
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.GetSortedEndpointPairs(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics, destinationList, sortOptions);
        }
        public static event global::Windows.Networking.Connectivity.NetworkStatusChangedEventHandler NetworkStatusChanged
        {
            // The ABI helper returns a pair of delegates for this event. Item1 registers the
            // handler, and Item2, in the remove accessor, unregisters it; each accessor fetches
            // the pair again from the same cached reference.
            add => global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.Get_NetworkStatusChanged(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics, _objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics).Item1(value);
            remove => global::ABI.Windows.Networking.Connectivity.INetworkInformationStaticsMethods.Get_NetworkStatusChanged(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics, _objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics).Item2(value);
        }

        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.ConnectionProfile>> FindConnectionProfilesAsync(global::Windows.Networking.Connectivity.ConnectionProfileFilter pProfileFilter)
        {
            return global::ABI.Windows.Networking.Connectivity.INetworkInformationStatics2Methods.FindConnectionProfilesAsync(_objRef_global__Windows_Networking_Connectivity_INetworkInformationStatics2, pProfileFilter);
        }
        /// <summary>
        /// Because this is a static field initializer, the factory exists before any static member
        /// of the class runs, and both cached interface references are derived from it.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new(
            "Windows.Networking.Connectivity",
            "Windows.Networking.Connectivity.NetworkInformation");
    }
}
