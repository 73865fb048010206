/*
 * Wraps three Windows Runtime classes for .NET callers: app URI handler registrations, the manager
 * that looks them up per user or package, and a thread's dispatcher queue, plus a static setter
 * for the system clock. Each wrapper holds one native object reference in _inner and forwards its
 * properties, methods and events to a helper in the ABI namespace, passing the object reference
 * for the interface that defines that member. Object references for later interface versions and
 * for static interfaces are fetched lazily on first use and cached. Interlocked.CompareExchange
 * decides which of several racing threads' results is kept. Equality and hashing go by the native
 * pointer, and COM interface queries from the runtime are answered by querying the native object.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Windows.System
{

    /// <summary>
    /// Wraps one native registration object; the constructor fixes _inner, so every member of an
    /// instance works against the same native object for its whole life.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.AppUriHandlerRegistration))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppUriHandlerRegistration))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    sealed class AppUriHandlerRegistration : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppUriHandlerRegistration>
    {
        /// <summary>
        /// Holds the object reference already narrowed to the first registration interface;
        /// NativeObject returns it, and the second interface is queried from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The raw native interface pointer that equality and hashing compare.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistration => _inner;

        /// <summary>
        /// Cached reference for the second registration interface; volatile so a thread reading it
        /// sees a reference fully published by another thread.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppUriHandlerRegistration2;
        /// <summary>
        /// On first use, queries the native object for the second interface and tries to store the
        /// result. CompareExchange returns the previous value: null means this thread won, and the
        /// ?? reads back the reference it just stored; non-null means another thread stored first,
        /// so that earlier reference is returned and this thread's query result is dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppUriHandlerRegistration2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppUriHandlerRegistration2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistration2)))), null) ?? ___objRef_global__Windows_System_IAppUriHandlerRegistration2;
        /// <summary>
        /// Fast path reads the cached field; only a null field triggers the query, so after the
        /// first call the second-interface members make no further interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistration2 => ___objRef_global__Windows_System_IAppUriHandlerRegistration2 ?? Make___objRef_global__Windows_System_IAppUriHandlerRegistration2();
        private global::Windows.System.IAppUriHandlerRegistration _default => default;

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer is handed to
        /// MarshalInspectable to become a managed object.
        /// </summary>
        public static AppUriHandlerRegistration FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<AppUriHandlerRegistration>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the first registration interface by its IID, so _inner points at that
        /// interface whatever interface objRef itself was for.
        /// </summary>
        internal AppUriHandlerRegistration(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistration))));

        /// <summary>
        /// Identity is native-pointer equality: two wrappers over the same interface pointer are
        /// equal, null equals null because both sides become 0, and null never equals a wrapper
        /// whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(AppUriHandlerRegistration x, AppUriHandlerRegistration y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(AppUriHandlerRegistration x, AppUriHandlerRegistration y) => !(x == y);
        public bool Equals(AppUriHandlerRegistration other) => this == other;
        public override bool Equals(object obj) => obj is AppUriHandlerRegistration that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash alike
        /// and work as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true so the IWinRTObject machinery treats _inner as this wrapper's native
        /// object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache of object references keyed by managed type handle, created on first
        /// access by the same CompareExchange race as the second-interface reference, so concurrent
        /// first callers all end up using one dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Per-instance store of extra data keyed by type handle, created lazily the same way; a
        /// losing thread's new dictionary is discarded.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The asynchronous get and set of app-added hosts go through the first interface held in
        /// _inner and return the native async operation or action.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.System.AppUriHandlerHost>> GetAppAddedHostsAsync() => global::ABI.Windows.System.IAppUriHandlerRegistrationMethods.GetAppAddedHostsAsync(_objRef_global__Windows_System_IAppUriHandlerRegistration);
        public Windows.Foundation.IAsyncAction SetAppAddedHostsAsync(global::System.Collections.Generic.IEnumerable<global::Windows.System.AppUriHandlerHost> hosts) => global::ABI.Windows.System.IAppUriHandlerRegistrationMethods.SetAppAddedHostsAsync(_objRef_global__Windows_System_IAppUriHandlerRegistration, hosts);
        /// <summary>
        /// GetAllHosts, UpdateHosts and PackageFamilyName use the second interface, so the first
        /// call to any of them performs the lazy query; Name and User use _inner directly.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.System.AppUriHandlerHost> GetAllHosts() => global::ABI.Windows.System.IAppUriHandlerRegistration2Methods.GetAllHosts(_objRef_global__Windows_System_IAppUriHandlerRegistration2);
        public void UpdateHosts(global::System.Collections.Generic.IEnumerable<global::Windows.System.AppUriHandlerHost> hosts) => global::ABI.Windows.System.IAppUriHandlerRegistration2Methods.UpdateHosts(_objRef_global__Windows_System_IAppUriHandlerRegistration2, hosts);
        public string Name => global::ABI.Windows.System.IAppUriHandlerRegistrationMethods.get_Name(_objRef_global__Windows_System_IAppUriHandlerRegistration);
        public string PackageFamilyName => global::ABI.Windows.System.IAppUriHandlerRegistration2Methods.get_PackageFamilyName(_objRef_global__Windows_System_IAppUriHandlerRegistration2);
        public global::Windows.System.User User => global::ABI.Windows.System.IAppUriHandlerRegistrationMethods.get_User(_objRef_global__Windows_System_IAppUriHandlerRegistration);

        /// <summary>
        /// Always false here, so in GetInterface only the IInspectable check can send a request
        /// straight back to the runtime.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers interface queries made on this managed object by delegating them to the native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter starts at zero so the early NotHandled return leaves no pointer in
            // it.
            ppv = default;
            // IInspectable is returned NotHandled so the runtime's default handling answers it
            // instead of the native object.
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any value of zero or above counts as success, and ppv then
            // holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed native query falls back to the runtime's default lookup instead of
            // reporting an error to the caller.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.System
{

    /// <summary>
    /// Wraps a native registration manager; instances come from the static lookup methods below,
    /// and TryGetRegistration hands out registration wrappers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.AppUriHandlerRegistrationManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppUriHandlerRegistrationManager))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    sealed class AppUriHandlerRegistrationManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppUriHandlerRegistrationManager>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Returns an interface obtained from this class's activation factory.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<AppUriHandlerRegistrationManager>.AsInterface<I>();

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistrationManager => _inner;

        /// <summary>
        /// Second manager interface, queried lazily from _inner in the same way as the
        /// registration's second interface; only PackageFamilyName needs it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistrationManager2)))), null) ?? ___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistrationManager2 => ___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2 ?? Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManager2();
        private global::Windows.System.IAppUriHandlerRegistrationManager _default => default;

        /// <summary>
        /// Static interface references are static fields, so all threads share one reference per
        /// interface, fetched from the activation factory on the first static call that needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics;
        /// <summary>
        /// If two threads fetch the factory interface at once, CompareExchange keeps whichever
        /// stored first and the other result is discarded.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics, global::WinRT.ActivationFactory<AppUriHandlerRegistrationManager>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistrationManagerStatics)))), null) ?? ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics => ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics ?? Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics();

        /// <summary>
        /// Second static interface, needed only by the package-based lookups.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2, global::WinRT.ActivationFactory<AppUriHandlerRegistrationManager>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistrationManagerStatics2)))), null) ?? ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2 => ___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2 ?? Make___objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2();

        /// <summary>
        /// GetDefault and GetForUser go through the first static interface; the user argument is
        /// forwarded unchanged.
        /// </summary>
        public static global::Windows.System.AppUriHandlerRegistrationManager GetDefault() => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerStaticsMethods.GetDefault(_objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics);
        public static global::Windows.System.AppUriHandlerRegistrationManager GetForUser(global::Windows.System.User user) => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerStaticsMethods.GetForUser(_objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics, user);
        /// <summary>
        /// Package-based lookups use the second static interface, so the first of them to run
        /// triggers the lazy fetch of that interface.
        /// </summary>
        public static global::Windows.System.AppUriHandlerRegistrationManager GetForPackage(string packageFamilyName) => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerStatics2Methods.GetForPackage(_objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2, packageFamilyName);
        public static global::Windows.System.AppUriHandlerRegistrationManager GetForPackageForUser(string packageFamilyName, global::Windows.System.User user) => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerStatics2Methods.GetForPackageForUser(_objRef_global__Windows_System_IAppUriHandlerRegistrationManagerStatics2, packageFamilyName, user);

        /// <summary>
        /// A zero pointer yields null; any other pointer is converted by MarshalInspectable.
        /// </summary>
        public static AppUriHandlerRegistrationManager FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<AppUriHandlerRegistrationManager>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows objRef to the first manager interface, which TryGetRegistration and User use
        /// through _inner.
        /// </summary>
        internal AppUriHandlerRegistrationManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerRegistrationManager))));

        /// <summary>
        /// Equality by native pointer, as for registrations: managers from two separate lookups
        /// compare equal only if both wrap the same interface pointer.
        /// </summary>
        public static bool operator ==(AppUriHandlerRegistrationManager x, AppUriHandlerRegistrationManager y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(AppUriHandlerRegistrationManager x, AppUriHandlerRegistrationManager y) => !(x == y);
        public bool Equals(AppUriHandlerRegistrationManager other) => this == other;
        public override bool Equals(object obj) => obj is AppUriHandlerRegistrationManager that && this == that;
        /// <summary>
        /// Hashes the pointer compared by ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Same lazily created per-instance caches as in the registration wrapper.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards the name unchanged to the first interface and returns the registration wrapper
        /// the ABI helper builds from the native result.
        /// </summary>
        public global::Windows.System.AppUriHandlerRegistration TryGetRegistration(string name) => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerMethods.TryGetRegistration(_objRef_global__Windows_System_IAppUriHandlerRegistrationManager, name);
        /// <summary>
        /// PackageFamilyName uses the second interface while User uses the first.
        /// </summary>
        public string PackageFamilyName => global::ABI.Windows.System.IAppUriHandlerRegistrationManager2Methods.get_PackageFamilyName(_objRef_global__Windows_System_IAppUriHandlerRegistrationManager2);
        public global::Windows.System.User User => global::ABI.Windows.System.IAppUriHandlerRegistrationManagerMethods.get_User(_objRef_global__Windows_System_IAppUriHandlerRegistrationManager);

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Same query policy as in the registration wrapper: IInspectable is left to the runtime
        /// and every other IID goes to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs is treated as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.System
{

    /// <summary>
    /// Static-only class with no instances, so all work goes through the activation factory for the
    /// runtime class named in _factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 262144u)]
    internal static class DateTimeSettings
    {
        /// <summary>
        /// Created once during type initialization from the namespace and runtime class name; both
        /// As&lt;I&gt; and the statics reference are obtained through it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.DateTimeSettings");

        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Statics reference, fetched lazily from _factory with the same CompareExchange race as
        /// the other classes.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IDateTimeSettingsStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IDateTimeSettingsStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IDateTimeSettingsStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDateTimeSettingsStatics)))), null) ?? ___objRef_global__Windows_System_IDateTimeSettingsStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IDateTimeSettingsStatics => ___objRef_global__Windows_System_IDateTimeSettingsStatics ?? Make___objRef_global__Windows_System_IDateTimeSettingsStatics();
        /// <summary>
        /// Forwards the DateTimeOffset through the statics interface; the parameter is named
        /// utcDateTime, and turning the value into its native form is left to the ABI helper.
        /// </summary>
        public static void SetSystemDateTime(global::System.DateTimeOffset utcDateTime) => global::ABI.Windows.System.IDateTimeSettingsStaticsMethods.SetSystemDateTime(_objRef_global__Windows_System_IDateTimeSettingsStatics, utcDateTime);
    }
}
namespace Windows.System
{

    /// <summary>
    /// Wraps a native dispatcher queue; GetForCurrentThread is the only static way to obtain one
    /// here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.DispatcherQueue))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IDispatcherQueue))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    sealed class DispatcherQueue : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DispatcherQueue>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Returns an interface obtained from this class's activation factory.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<DispatcherQueue>.AsInterface<I>();

        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueue => _inner;

        /// <summary>
        /// Second queue interface, queried lazily from _inner; only HasThreadAccess needs it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IDispatcherQueue2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IDispatcherQueue2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IDispatcherQueue2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueue2)))), null) ?? ___objRef_global__Windows_System_IDispatcherQueue2;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueue2 => ___objRef_global__Windows_System_IDispatcherQueue2 ?? Make___objRef_global__Windows_System_IDispatcherQueue2();
        private global::Windows.System.IDispatcherQueue _default => default;

        /// <summary>
        /// Shared static reference to the statics interface, fetched from the activation factory on
        /// the first call of GetForCurrentThread.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IDispatcherQueueStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IDispatcherQueueStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IDispatcherQueueStatics, global::WinRT.ActivationFactory<DispatcherQueue>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueueStatics)))), null) ?? ___objRef_global__Windows_System_IDispatcherQueueStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueueStatics => ___objRef_global__Windows_System_IDispatcherQueueStatics ?? Make___objRef_global__Windows_System_IDispatcherQueueStatics();

        /// <summary>
        /// Returns the wrapper the ABI helper builds for the calling thread's queue.
        /// </summary>
        public static global::Windows.System.DispatcherQueue GetForCurrentThread() => global::ABI.Windows.System.IDispatcherQueueStaticsMethods.GetForCurrentThread(_objRef_global__Windows_System_IDispatcherQueueStatics);

        /// <summary>
        /// A zero pointer yields null; any other pointer is converted by MarshalInspectable.
        /// </summary>
        public static DispatcherQueue FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<DispatcherQueue>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows objRef to the first queue interface, which CreateTimer, both TryEnqueue
        /// overloads and both events use.
        /// </summary>
        internal DispatcherQueue(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueue))));

        /// <summary>
        /// Equal when both wrappers hold the same native interface pointer; two nulls are equal.
        /// </summary>
        public static bool operator ==(DispatcherQueue x, DispatcherQueue y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(DispatcherQueue x, DispatcherQueue y) => !(x == y);
        public bool Equals(DispatcherQueue other) => this == other;
        public override bool Equals(object obj) => obj is DispatcherQueue that && this == that;
        /// <summary>
        /// Hashes the pointer compared by ==, so equal queues hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Same lazily created per-instance caches as the other two wrappers.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// CreateTimer returns a timer wrapper built from the first interface.
        /// </summary>
        public Windows.System.DispatcherQueueTimer CreateTimer() => global::ABI.Windows.System.IDispatcherQueueMethods.CreateTimer(_objRef_global__Windows_System_IDispatcherQueue);
        /// <summary>
        /// The overload without a priority passes no priority argument to native code, while the
        /// other forwards the caller's priority; both return the native bool result.
        /// </summary>
        public bool TryEnqueue(global::Windows.System.DispatcherQueueHandler callback) => global::ABI.Windows.System.IDispatcherQueueMethods.TryEnqueue(_objRef_global__Windows_System_IDispatcherQueue, callback);
        public bool TryEnqueue(global::Windows.System.DispatcherQueuePriority priority, global::Windows.System.DispatcherQueueHandler callback) => global::ABI.Windows.System.IDispatcherQueueMethods.TryEnqueue(_objRef_global__Windows_System_IDispatcherQueue, priority, callback);

        /// <summary>
        /// Each add or remove asks the ABI helper for a pair of delegates, passing the interface
        /// reference and this wrapper; Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.DispatcherQueue, object> ShutdownCompleted
        {
            add => global::ABI.Windows.System.IDispatcherQueueMethods.Get_ShutdownCompleted(_objRef_global__Windows_System_IDispatcherQueue, this).Item1(value);
            remove => global::ABI.Windows.System.IDispatcherQueueMethods.Get_ShutdownCompleted(_objRef_global__Windows_System_IDispatcherQueue, this).Item2(value);
        }
        /// <summary>
        /// ShutdownStarting uses the same add/remove pair pattern; its handlers receive
        /// DispatcherQueueShutdownStartingEventArgs.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.DispatcherQueue, global::Windows.System.DispatcherQueueShutdownStartingEventArgs> ShutdownStarting
        {
            add => global::ABI.Windows.System.IDispatcherQueueMethods.Get_ShutdownStarting(_objRef_global__Windows_System_IDispatcherQueue, this).Item1(value);
            remove => global::ABI.Windows.System.IDispatcherQueueMethods.Get_ShutdownStarting(_objRef_global__Windows_System_IDispatcherQueue, this).Item2(value);
        }

        /// <summary>
        /// Marked with its own SupportedOSPlatform attribute, separate from the class's; reading it
        /// uses the second interface, so the first read triggers the lazy query.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public bool HasThreadAccess => global::ABI.Windows.System.IDispatcherQueue2Methods.get_HasThreadAccess(_objRef_global__Windows_System_IDispatcherQueue2);

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Same query policy as the other two wrappers: IInspectable goes to the runtime and every
        /// other IID goes to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs is treated as success, with ppv holding the native
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed native query falls back to the runtime's default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
