/*
 * Wraps a Windows Runtime remote-system object held as a native interface reference, exposing its
 * properties, one capability query, and static lookup, access-request and watcher factories. The
 * constructor obtains the base interface from the supplied reference and keeps it in _inner. Each
 * later-version interface is queried from that same reference the first time a member needing it
 * runs, then cached in a volatile field. Static members go through interfaces taken from the
 * class's activation factory, cached the same way and shared by every caller. Identity, hashing
 * and interface casts all work on the native pointer rather than on the managed wrapper.
 */
#pragma warning disable 0105
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.InteropServices;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.Versioning;
using global::System.Threading;
using global::Windows.Foundation.Metadata;
using global::WinRT;
namespace Windows.System.RemoteSystems
{
    /// <summary>
    /// Has no public constructor: a wrapper is built from an existing native reference by the
    /// internal constructor, or obtained through FromAbi from a raw pointer.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystem))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystem))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class RemoteSystem :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.RemoteSystems.RemoteSystem>
    {
        /// <summary>
        /// Reference to the base interface, set once by the constructor; it doubles as the native
        /// object for IWinRTObject, so interface queries and the equality pointer start from it.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer compared by == and hashed by GetHashCode; it reads _inner's pointer and
        /// takes the NativeObject path only when _inner is null.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The base interface needs no lazy query because the constructor already obtained it, so
        /// members of IRemoteSystem use _inner directly.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem => _inner;


        /// <summary>
        /// Cache for the second interface version, used by GetCapabilitySupportedAsync and
        /// IsAvailableBySpatialProximity; volatile so a reference published by one thread is read
        /// fully by others without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2;
        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2()
        {
            // Queries the native object by IID and stores the result only if the field is still
            // null; when two threads race, both run the query but only the first result is kept,
            // and each returns the stored field so all callers share one reference.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem2)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2;
        }
        /// <summary>
        /// Reads the cached field and calls the Make method only while it is null, so the query
        /// normally runs once per instance.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem2();
        /// <summary>
        /// Same lazy pattern for the third interface version, which serves ManufacturerDisplayName
        /// and ModelDisplayName.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3;
        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem3)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3;
        }
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem3 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem3();
        /// <summary>
        /// Same lazy pattern for the fourth version, which serves Platform.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4;
        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem4)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4;
        }
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem4 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem4();
        /// <summary>
        /// Same lazy pattern for the fifth version, which serves Apps.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5;
        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem5)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5;
        }
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem5 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem5();
        /// <summary>
        /// Same lazy pattern for the sixth version, which serves User.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6;
        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem6)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6;
        }
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystem6 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystem6();

        private IRemoteSystem _default => null;

        public static I As<I>()
        {
            return ActivationFactory<RemoteSystem>.AsInterface<I>();
        }

        /// <summary>
        /// Static interface caches are filled from the activation factory instead of an instance,
        /// so one reference per interface serves all static calls; the Make methods use the same
        /// first-writer-wins exchange as the instance caches.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics, ActivationFactory<RemoteSystem>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemStatics)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics();
        /// <summary>
        /// Second static interface, reached only by IsAuthorizationKindEnabled.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2;
        private static WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2, ActivationFactory<RemoteSystem>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemStatics2)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2();
        /// <summary>
        /// Third static interface, reached only by the two CreateWatcherForUser overloads.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3;
        private static WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3, ActivationFactory<RemoteSystem>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemStatics3)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3();

        // Statics
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteSystems.RemoteSystem> FindByHostNameAsync(global::Windows.Networking.HostName hostName)
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStaticsMethods.FindByHostNameAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics, hostName);
        /// <summary>
        /// FindByHostNameAsync, both CreateWatcher overloads and RequestAccessAsync resolve through
        /// the first static interface; the first call to any of them triggers its factory query.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemWatcher CreateWatcher()
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStaticsMethods.CreateWatcher(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics);
        public static global::Windows.System.RemoteSystems.RemoteSystemWatcher CreateWatcher(global::System.Collections.Generic.IEnumerable<global::Windows.System.RemoteSystems.IRemoteSystemFilter> filters)
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStaticsMethods.CreateWatcher(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics, filters);
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteSystems.RemoteSystemAccessStatus> RequestAccessAsync()
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStaticsMethods.RequestAccessAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics);
        /// <summary>
        /// Goes through the second static interface, so its first call is what queries that
        /// interface from the factory.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public static bool IsAuthorizationKindEnabled(global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKind kind)
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStatics2Methods.IsAuthorizationKindEnabled(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics2, kind);
        /// <summary>
        /// Creates a watcher scoped to the given user through the third static interface; the next
        /// overload also passes filters.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.System.RemoteSystems.RemoteSystemWatcher CreateWatcherForUser(global::Windows.System.User user)
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStatics3Methods.CreateWatcherForUser(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3, user);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.System.RemoteSystems.RemoteSystemWatcher CreateWatcherForUser(global::Windows.System.User user, global::System.Collections.Generic.IEnumerable<global::Windows.System.RemoteSystems.IRemoteSystemFilter> filters)
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStatics3Methods.CreateWatcherForUser(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatics3, user, filters);

        public static RemoteSystem FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to a null wrapper instead of reaching the marshaler; any other
            // pointer is handed to MarshalInspectable to produce the managed object.
            if (thisPtr == default(global::System.IntPtr)) return null;
            return global::WinRT.MarshalInspectable<RemoteSystem>.FromAbi(thisPtr);
        }

        internal RemoteSystem(WinRT.IObjectReference objRef)
        {
            // Queries objRef for the base interface by the IID of its helper type and keeps only
            // that result, so _inner holds the base interface whatever interface objRef held.
            _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystem))));
        }

        /// <summary>
        /// Compares native pointers, counting a null wrapper as pointer zero: two nulls are equal,
        /// two distinct wrappers over the same pointer, say both at 0x2000, are equal, and a null
        /// against a wrapper at 0x2000 compares 0 with 0x2000 and is unequal.
        /// </summary>
        public static bool operator ==(RemoteSystem x, RemoteSystem y) => (x?.ThisPtr ?? default(global::System.IntPtr)) == (y?.ThisPtr ?? default(global::System.IntPtr));
        public static bool operator !=(RemoteSystem x, RemoteSystem y) => !(x == y);
        public bool Equals(RemoteSystem other) => this == other;
        /// <summary>
        /// Objects of any other type, and null, fail the pattern match and are unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is RemoteSystem other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object, so the lazy version queries and GetInterface all
        /// start from the base interface reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Creates the per-instance cache of interface references keyed by runtime type on first
        /// use; CompareExchange makes racing threads share one dictionary and drops any spare.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Creates the per-instance store of extra data keyed by runtime type on first use, with
        /// the same exchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        /// <summary>
        /// Resolves through the second interface version, so a first call here queries that
        /// interface.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<bool> GetCapabilitySupportedAsync(string capabilityName)
        => global::ABI.Windows.System.RemoteSystems.IRemoteSystem2Methods.GetCapabilitySupportedAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem2, capabilityName);
        /// <summary>
        /// Read through the fifth interface version, queried on first access.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.System.RemoteSystems.RemoteSystemApp> Apps
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem5Methods.get_Apps(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem5);
        /// <summary>
        /// DisplayName, Id, IsAvailableByProximity, Kind and Status go straight through _inner with
        /// no extra query.
        /// </summary>
        public string DisplayName
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemMethods.get_DisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem);
        public string Id
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemMethods.get_Id(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem);
        public bool IsAvailableByProximity
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemMethods.get_IsAvailableByProximity(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public bool IsAvailableBySpatialProximity
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem2Methods.get_IsAvailableBySpatialProximity(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem2);
        public string Kind
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemMethods.get_Kind(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem);
        /// <summary>
        /// Both maker and model display names come from the third interface version.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public string ManufacturerDisplayName
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem3Methods.get_ManufacturerDisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem3);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public string ModelDisplayName
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem3Methods.get_ModelDisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem3);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.System.RemoteSystems.RemoteSystemPlatform Platform
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem4Methods.get_Platform(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem4);
        public global::Windows.System.RemoteSystems.RemoteSystemStatus Status
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystemMethods.get_Status(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.System.User User
            => global::ABI.Windows.System.RemoteSystems.IRemoteSystem6Methods.get_User(_objRef_global__Windows_System_RemoteSystems_IRemoteSystem6);

        /// <summary>
        /// Returns false for every IID, so the only interface GetInterface declines outright is
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first so the out value is zero whenever the result is NotHandled.
            ppv = IntPtr.Zero;
            // NotHandled for IInspectable lets the runtime continue with its default lookup
            // instead of taking the native pointer.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success by COM
            // convention, with ppv then holding the native interface pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            // A failed query also yields NotHandled, leaving the runtime's default lookup to try.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
