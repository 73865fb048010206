/*
 * Wraps a native Windows Runtime connection profile object and forwards every query to it through
 * references to its interfaces. The constructor narrows the incoming reference to
 * IConnectionProfile and keeps it in _inner. Members added by the later interfaces (2 through 6)
 * instead use references obtained from the native object the first time one of them is used, then
 * cached in volatile fields. Equality and hashing compare the underlying native pointer rather
 * than the wrapper instance, so two wrappers around one native object are equal. Two lazily
 * created dictionaries and a custom QueryInterface hook serve the interop runtime's dynamic
 * casting and its COM callers.
 */
namespace Windows.Networking.Connectivity
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ConnectionProfile))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IConnectionProfile))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ConnectionProfile : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ConnectionProfile>
    {
        /// <summary>
        /// Reference already narrowed to IConnectionProfile by the constructor. It serves the
        /// base-interface members directly and is what NativeObject returns, so every later
        /// interface query starts from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached references to the newer profile interfaces, one per version. Each stays null
        /// until a member declared on that version is first used. Volatile makes a reference
        /// installed by one thread visible to readers on other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6;

        /// <summary>
        /// Created on demand by MakeQueryInterfaceCache and handed to the interop runtime through
        /// IWinRTObject. It maps a managed type handle to a native object reference.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created on demand in the same way as the cache above and exposed through IWinRTObject as
        /// per-type storage. Nothing in this class reads it directly.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer used by the equality operators and GetHashCode. Whenever _inner is set,
        /// the pointer comes straight from it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Base-interface members need no extra query, because the constructor already narrowed
        /// _inner to IConnectionProfile.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile => _inner;
        /// <summary>
        /// Queries the native object for IConnectionProfile2 and installs the result only if the
        /// field is still null. CompareExchange returns the previous value. If it returns null,
        /// this call won and the ?? reads back its own reference. If it returns a non-null value,
        /// another thread won first and that reference is returned instead, so all callers share
        /// one reference.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile2)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2;
        /// <summary>
        /// The fast path reads the cached field and runs the query only on first access. For
        /// example, GetSignalBars and IsWlanConnectionProfile both reach the native object through
        /// this one reference.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile2 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile2();
        /// <summary>
        /// Same install-once pattern as for IConnectionProfile2, applied to IConnectionProfile3.
        /// GetAttributedNetworkUsageAsync is its only user here.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile3)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3;
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile3 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile3();
        /// <summary>
        /// IConnectionProfile4 is queried only when GetProviderNetworkUsageAsync is first called.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile4)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4;
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile4 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile4();
        /// <summary>
        /// IConnectionProfile5 is shared by TryDeleteAsync and CanDelete, so whichever of them runs
        /// first performs the query.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile5)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5;
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile5 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile5();
        /// <summary>
        /// IConnectionProfile6 is queried only when IsDomainAuthenticatedBy is first called.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile6)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6;
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfile6 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfile6();

        private IConnectionProfile _default => default;

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler. Any other pointer is handed
        /// to MarshalInspectable to produce the managed wrapper.
        /// </summary>
        public static global::Windows.Networking.Connectivity.ConnectionProfile FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ConnectionProfile>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the given reference to IConnectionProfile, using the interface ID looked up from
        /// the helper type. After this, the base-interface members can use _inner without another
        /// query.
        /// </summary>
        internal ConnectionProfile(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfile))));
        /// Returns a value indicating whether the specified instances represent the same value.
        /// <returns><c>true</c> if <paramref name="x" /> equals <paramref name="y"/>; otherwise, <c>false</c>.</returns>
        public static bool operator ==(global::Windows.Networking.Connectivity.ConnectionProfile x, global::Windows.Networking.Connectivity.ConnectionProfile y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        /// Returns a value indicating whether the specified instances represent different values.
        /// <returns><c>true</c> if <paramref name="x" /> does not equal <paramref name="y"/> otherwise, <c>false</c>.</returns>
        public static bool operator !=(global::Windows.Networking.Connectivity.ConnectionProfile x, global::Windows.Networking.Connectivity.ConnectionProfile y) => !(x == y);

        /// <summary>
        /// Delegates to the pointer comparison in operator ==. For example, two wrappers produced
        /// by separate FromAbi calls over one native object compare equal. A null wrapper counts as
        /// pointer zero, so two nulls are equal while null and a wrapper with a nonzero pointer are
        /// not.
        /// </summary>
        public bool Equals(global::Windows.Networking.Connectivity.ConnectionProfile other) => this == other;
        /// <summary>
        /// An object of any other type, or null, fails the pattern match and returns false before
        /// the pointer comparison runs.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Networking.Connectivity.ConnectionProfile that && this == that;
        /// <summary>
        /// Hashes the same native pointer that equality compares, so wrappers that compare equal
        /// produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always reports true to the interop runtime through IWinRTObject, saying this wrapper
        /// holds a native object that may be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// The runtime's view of the native object is _inner itself. The lazy queries in the Make
        /// methods and in GetInterface therefore all start from the IConnectionProfile reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Allocates a dictionary and installs it only if none exists yet. If another thread got
        /// there first, its dictionary is kept and returned, so every caller sees the same cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// The explicit implementation exposes the lazily created cache to the interop runtime
        /// without adding it to the class's public members.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => QueryInterfaceCache;

        /// <summary>
        /// Same install-once allocation as the query cache, for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        private  global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Exposed only through IWinRTObject, like the query cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => AdditionalTypeData;

        /// <summary>
        /// Base-interface members pass _inner to the ABI helper methods, which make the native call
        /// and convert the result.
        /// </summary>
        public global::Windows.Networking.Connectivity.NetworkConnectivityLevel GetNetworkConnectivityLevel() => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetNetworkConnectivityLevel(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        public global::System.Collections.Generic.IReadOnlyList<string> GetNetworkNames() => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetNetworkNames(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        public global::Windows.Networking.Connectivity.ConnectionCost GetConnectionCost() => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetConnectionCost(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        public global::Windows.Networking.Connectivity.DataPlanStatus GetDataPlanStatus() => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetDataPlanStatus(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        /// <summary>
        /// Both GetLocalUsage overloads use the base-interface reference. The second overload also
        /// passes a RoamingStates value to the native call.
        /// </summary>
        public global::Windows.Networking.Connectivity.DataUsage GetLocalUsage(global::System.DateTimeOffset StartTime, global::System.DateTimeOffset EndTime) => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetLocalUsage(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile, StartTime, EndTime);
        public global::Windows.Networking.Connectivity.DataUsage GetLocalUsage(global::System.DateTimeOffset StartTime, global::System.DateTimeOffset EndTime, global::Windows.Networking.Connectivity.RoamingStates States) => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.GetLocalUsage(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile, StartTime, EndTime, States);
        /// <summary>
        /// IConnectionProfile2 members use the lazily queried reference. The first such call on an
        /// object pays for the interface query, and later calls reuse the cached reference.
        /// </summary>
        public byte? GetSignalBars() => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.GetSignalBars(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        public global::Windows.Networking.Connectivity.DomainConnectivityLevel GetDomainConnectivityLevel() => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.GetDomainConnectivityLevel(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        /// <summary>
        /// Returns the native asynchronous operation as it comes back; the caller awaits or polls
        /// it.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.NetworkUsage>> GetNetworkUsageAsync(global::System.DateTimeOffset startTime, global::System.DateTimeOffset endTime, global::Windows.Networking.Connectivity.DataUsageGranularity granularity, global::Windows.Networking.Connectivity.NetworkUsageStates states) => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.GetNetworkUsageAsync(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2, startTime, endTime, granularity, states);
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.ConnectivityInterval>> GetConnectivityIntervalsAsync(global::System.DateTimeOffset startTime, global::System.DateTimeOffset endTime, global::Windows.Networking.Connectivity.NetworkUsageStates states) => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.GetConnectivityIntervalsAsync(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2, startTime, endTime, states);
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.AttributedNetworkUsage>> GetAttributedNetworkUsageAsync(global::System.DateTimeOffset startTime, global::System.DateTimeOffset endTime, global::Windows.Networking.Connectivity.NetworkUsageStates states) => global::ABI.Windows.Networking.Connectivity.IConnectionProfile3Methods.GetAttributedNetworkUsageAsync(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile3, startTime, endTime, states);
        /// <summary>
        /// SupportedOSPlatform marks the minimum Windows build for platform-compatibility analysis.
        /// It does not guard the call at run time.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Networking.Connectivity.ProviderNetworkUsage>> GetProviderNetworkUsageAsync(global::System.DateTimeOffset startTime, global::System.DateTimeOffset endTime, global::Windows.Networking.Connectivity.NetworkUsageStates states) => global::ABI.Windows.Networking.Connectivity.IConnectionProfile4Methods.GetProviderNetworkUsageAsync(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile4, startTime, endTime, states);
        /// <summary>
        /// Uses the same IConnectionProfile5 reference as CanDelete, so reading CanDelete first
        /// also prepares the reference this call needs.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Networking.Connectivity.ConnectionProfileDeleteStatus> TryDeleteAsync() => global::ABI.Windows.Networking.Connectivity.IConnectionProfile5Methods.TryDeleteAsync(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile5);
        /// <summary>
        /// The only member that reaches the native object through IConnectionProfile6.
        /// </summary>
        public bool IsDomainAuthenticatedBy(global::Windows.Networking.Connectivity.DomainAuthenticationKind kind) => global::ABI.Windows.Networking.Connectivity.IConnectionProfile6Methods.IsDomainAuthenticatedBy(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile6, kind);
        /// <summary>
        /// Read from the native object on every access. The wrapper caches interface references but
        /// never property values.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public bool CanDelete => global::ABI.Windows.Networking.Connectivity.IConnectionProfile5Methods.get_CanDelete(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile5);
        /// <summary>
        /// IsWlanConnectionProfile and IsWwanConnectionProfile are read through
        /// IConnectionProfile2, not the base interface.
        /// </summary>
        public bool IsWlanConnectionProfile => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.get_IsWlanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        public bool IsWwanConnectionProfile => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.get_IsWwanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        /// <summary>
        /// NetworkAdapter, NetworkSecuritySettings and ProfileName come from the base interface
        /// through _inner.
        /// </summary>
        public global::Windows.Networking.Connectivity.NetworkAdapter NetworkAdapter => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.get_NetworkAdapter(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        public global::Windows.Networking.Connectivity.NetworkSecuritySettings NetworkSecuritySettings => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.get_NetworkSecuritySettings(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        public string ProfileName => global::ABI.Windows.Networking.Connectivity.IConnectionProfileMethods.get_ProfileName(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile);
        /// <summary>
        /// ServiceProviderGuid is nullable and is read through IConnectionProfile2.
        /// </summary>
        public global::System.Guid? ServiceProviderGuid => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.get_ServiceProviderGuid(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        public global::Windows.Networking.Connectivity.WlanConnectionProfileDetails WlanConnectionProfileDetails => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.get_WlanConnectionProfileDetails(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        public global::Windows.Networking.Connectivity.WwanConnectionProfileDetails WwanConnectionProfileDetails => global::ABI.Windows.Networking.Connectivity.IConnectionProfile2Methods.get_WwanConnectionProfileDetails(_objRef_global__Windows_Networking_Connectivity_IConnectionProfile2);
        /// <summary>
        /// Always returns false. As a result, the only early decline in GetInterface comes from the
        /// IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;

        /// <summary>
        /// Answers COM QueryInterface requests made on this wrapper by forwarding them to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero first, so every NotHandled path leaves a null pointer in the out
            // parameter.
            ppv = default;

            // IInspectable is declined here so that the runtime's default handling answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Zero or any positive success code means the native object
            // supports the interface, and ppv now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any failure HRESULT, such as an unsupported interface, falls through to the
            // runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
