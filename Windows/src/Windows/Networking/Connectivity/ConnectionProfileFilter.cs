/*
 * Wraps a native Windows Runtime connection profile filter whose properties are read and written
 * straight through to the native object. The public constructor activates a new native filter,
 * registers this wrapper against its pointer, and then finishes interop setup. Properties from the
 * base interface use _inner. Those from IConnectionProfileFilter2 and IConnectionProfileFilter3
 * use references queried on first use and shared across threads. Equality, hashing, the runtime
 * dictionaries and the QueryInterface hook compare native pointers and forward requests in the
 * same way as the profile wrapper.
 */
namespace Windows.Networking.Connectivity
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ConnectionProfileFilter))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IConnectionProfileFilter))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ConnectionProfileFilter : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ConnectionProfileFilter>
    {
        /// <summary>
        /// Holds the reference narrowed to IConnectionProfileFilter by the internal constructor.
        /// The public constructor also runs that constructor first.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached references for the two newer filter interfaces. Each stays null until a property
        /// from that version is first touched, and volatile makes an installed reference visible to
        /// other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3;

        /// <summary>
        /// Lazily created map from a managed type handle to a native object reference, handed to
        /// the interop runtime through IWinRTObject.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily created per-type storage exposed through IWinRTObject. Nothing in this class
        /// reads it directly.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer that the equality operators, GetHashCode and the public constructor's
        /// registration step all rely on.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Base-interface properties need no extra query, because the internal constructor already
        /// narrowed _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter => _inner;
        /// <summary>
        /// Installs the IConnectionProfileFilter2 reference only if the field is still null. If
        /// another thread won the race, CompareExchange returns that thread's reference, so all
        /// callers share one.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfileFilter2)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2;
        /// <summary>
        /// Used by IsBackgroundDataUsageRestricted, IsOverDataLimit, IsRoaming and RawData. The
        /// query runs the first time any of them is accessed.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2();
        /// <summary>
        /// Same install-once pattern, applied to IConnectionProfileFilter3.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfileFilter3)))), null) ?? ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3;
        /// <summary>
        /// PurposeGuid is the only property that uses this reference.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3 => ___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3();

        private IConnectionProfileFilter _default => default;

        /// <summary>
        /// Activates a new native filter through the class's activation factory and chains to the
        /// internal constructor. That constructor narrows the new object to
        /// IConnectionProfileFilter before this body runs.
        /// </summary>
        public ConnectionProfileFilter() : this((WinRT.IObjectReference)global::WinRT.ActivationFactory<ConnectionProfileFilter>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registration reads ThisPtr, which depends on _inner set by the chained constructor,
            // so this step cannot move ahead of it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes interop setup for the activated reference once this wrapper has been
            // registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is passed to MarshalInspectable to obtain
        /// the managed wrapper.
        /// </summary>
        public static global::Windows.Networking.Connectivity.ConnectionProfileFilter FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.ConnectionProfileFilter>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the reference by the IConnectionProfileFilter interface ID, looked up from the
        /// helper type. This is the only place _inner is assigned.
        /// </summary>
        internal ConnectionProfileFilter(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IConnectionProfileFilter))));
        /// Returns a value indicating whether the specified instances represent the same value.
        /// <returns><c>true</c> if <paramref name="x" /> equals <paramref name="y"/>; otherwise, <c>false</c>.</returns>
        public static bool operator ==(global::Windows.Networking.Connectivity.ConnectionProfileFilter x, global::Windows.Networking.Connectivity.ConnectionProfileFilter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        /// Returns a value indicating whether the specified instances represent different values.
        /// <returns><c>true</c> if <paramref name="x" /> does not equal <paramref name="y"/> otherwise, <c>false</c>.</returns>
        public static bool operator !=(global::Windows.Networking.Connectivity.ConnectionProfileFilter x, global::Windows.Networking.Connectivity.ConnectionProfileFilter y) => !(x == y);

        /// <summary>
        /// Delegates to operator ==, which compares native pointers and treats a null wrapper as
        /// pointer zero. For example, two wrappers over one native filter compare equal.
        /// </summary>
        public bool Equals(global::Windows.Networking.Connectivity.ConnectionProfileFilter other) => this == other;
        /// <summary>
        /// An object of another type, or null, fails the pattern match and returns false before any
        /// pointer is compared.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Networking.Connectivity.ConnectionProfileFilter that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal filters hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always reports true to the interop runtime through IWinRTObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Returns _inner, so GetInterface and the lazy Make methods all query from the base filter
        /// reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Allocates a dictionary and keeps whichever one was installed first, so concurrent
        /// callers share one cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// The explicit implementation hands the shared cache to the interop runtime.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => QueryInterfaceCache;

        /// <summary>
        /// Same install-once allocation, for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        private  global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Exposed only through IWinRTObject.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => AdditionalTypeData;

        /// <summary>
        /// Filter2 properties are nullable. The value, including null, goes unchanged to the native
        /// setter, and each get reads the native getter again.
        /// </summary>
        public bool? IsBackgroundDataUsageRestricted { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.get_IsBackgroundDataUsageRestricted(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.set_IsBackgroundDataUsageRestricted(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2, value); }
        /// <summary>
        /// Base-interface properties go through _inner. Each set writes straight to the native
        /// filter, and the wrapper keeps no copy of the value.
        /// </summary>
        public bool IsConnected { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.get_IsConnected(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.set_IsConnected(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter, value); }
        public bool? IsOverDataLimit { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.get_IsOverDataLimit(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.set_IsOverDataLimit(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2, value); }
        public bool? IsRoaming { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.get_IsRoaming(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.set_IsRoaming(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2, value); }
        public bool IsWlanConnectionProfile { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.get_IsWlanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.set_IsWlanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter, value); }
        public bool IsWwanConnectionProfile { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.get_IsWwanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.set_IsWwanConnectionProfile(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter, value); }
        /// <summary>
        /// NetworkCostType is a base-interface property, so reading or writing it never triggers an
        /// interface query.
        /// </summary>
        public global::Windows.Networking.Connectivity.NetworkCostType NetworkCostType { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.get_NetworkCostType(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.set_NetworkCostType(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter, value); }
        /// <summary>
        /// The minimum build stated here is used for platform-compatibility analysis only. Access
        /// is not guarded at run time.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::System.Guid? PurposeGuid { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter3Methods.get_PurposeGuid(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter3Methods.set_PurposeGuid(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter3, value); }
        /// <summary>
        /// RawData has only a getter. It returns the buffer that the native filter reports through
        /// IConnectionProfileFilter2.
        /// </summary>
        public global::Windows.Storage.Streams.IBuffer RawData => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilter2Methods.get_RawData(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter2);
        /// <summary>
        /// ServiceProviderGuid is nullable but belongs to the base interface, so unlike the other
        /// nullable properties it goes through _inner.
        /// </summary>
        public global::System.Guid? ServiceProviderGuid { get => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.get_ServiceProviderGuid(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter); set => global::ABI.Windows.Networking.Connectivity.IConnectionProfileFilterMethods.set_ServiceProviderGuid(_objRef_global__Windows_Networking_Connectivity_IConnectionProfileFilter, value); }
        /// <summary>
        /// Always returns false, so only the IInspectable check in GetInterface can decline a
        /// request early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;

        /// <summary>
        /// Answers COM QueryInterface requests on this wrapper by forwarding them to the native
        /// filter.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero first, so each NotHandled path returns a null pointer.
            ppv = default;

            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A success HRESULT from TryAs means the native filter supports the interface, and ppv
            // already holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any failing HRESULT falls through to the runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
