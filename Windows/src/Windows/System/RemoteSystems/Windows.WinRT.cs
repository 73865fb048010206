/*
 * Wraps three native Windows Runtime remote-systems objects as .NET classes: the event arguments
 * that carry a newly added remote system, an app on a remote system, and the local app's
 * registration. Each instance holds one reference to its class's default native interface, set in
 * the internal constructor. Every property or method passes that reference to a static helper that
 * makes the native call. Equality and hashing use the native pointer, so two wrappers over the
 * same native object are equal. Extra interfaces, per-instance caches and the registration class's
 * static factory reference are created on first use with a compare-and-swap, so threads that race
 * on first use share one stored value.
 */
namespace Windows.System.RemoteSystems
{
    /// <summary>
    /// Carries the remote system reported when one is added. Its only data member is RemoteSystem,
    /// which is read from the native object on each access.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemAddedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAddedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed unsafe class RemoteSystemAddedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemAddedEventArgs>
    {
        /// <summary>
        /// Reference to the native default interface, set once in the constructor. Getters,
        /// equality checks and interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that serves as the object's identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias for _inner under the interface's name. The property getters use this alias, so
        /// both names reach the same reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemAddedEventArgs => _inner;
        private global::Windows.System.RemoteSystems.IRemoteSystemAddedEventArgs _default => null;
        /// <summary>
        /// A zero pointer returns null without calling the marshaler. Any other pointer goes to
        /// MarshalInspectable, which produces the managed wrapper.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemAddedEventArgs FromAbi(nint thisPtr) => thisPtr is not 0 ? global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemAddedEventArgs>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Narrows the incoming reference to IRemoteSystemAddedEventArgs by the IID of its helper
        /// type. This way _inner always holds that interface, whatever interface objRef pointed at.
        /// </summary>
        internal RemoteSystemAddedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAddedEventArgs))));

        /// <summary>
        /// Compares native pointers and treats a null operand as 0. Two nulls are equal, a null and
        /// a live wrapper are not, and two separate wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(RemoteSystemAddedEventArgs x, RemoteSystemAddedEventArgs y) => (x is not null ? x.ThisPtr : 0) == (y is not null ? y.ThisPtr : 0);
        public static bool operator !=(RemoteSystemAddedEventArgs x, RemoteSystemAddedEventArgs y) => !(x == y);
        public bool Equals(RemoteSystemAddedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemAddedEventArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal always give equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that the native object can be unwrapped from this wrapper. The
        /// next member supplies _inner as that object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Interface references cached by managed type. The dictionary is created only when
        /// QueryInterfaceCache is first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null. If two
            // threads race, one dictionary is discarded and both return the one that was stored,
            // so callers never end up with different caches.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache, or creates it on first use; after that the null check alone
        /// suffices.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data for the interop layer, created lazily in the same race-tolerant way as the
        /// interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.System.RemoteSystems.RemoteSystem RemoteSystem
        {
            // Each read calls the native getter again; this wrapper does not cache the result.
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAddedEventArgsMethods.get_RemoteSystem(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAddedEventArgs);
        }

        /// <summary>
        /// Returns false for every IID. As a result, in GetInterface only the IInspectable check
        /// can pass a query back to the runtime.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out pointer must be assigned on every path, and the NotHandled branches leave it
            // at zero.
            ppv = default;
            // IInspectable is reported as NotHandled so the runtime answers it itself rather than
            // the wrapped object.
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs returned a non-negative HRESULT, which means success, and ppv now holds
                // the native interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                // The native object rejected the IID, so the runtime's own handling of the query
                // applies.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

    }
}

namespace Windows.System.RemoteSystems
{
    /// <summary>
    /// Describes an app on a remote system. Most properties come from IRemoteSystemApp through
    /// _inner, while ConnectionToken and User come from a second interface that is queried
    /// separately.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemApp))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemApp))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    internal sealed unsafe class RemoteSystemApp :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemApp>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp => _inner;
        /// <summary>
        /// Reference to IRemoteSystemApp2. It stays null until ConnectionToken or User is first
        /// read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2()
        {
            // Queries the native object for IRemoteSystemApp2 and stores the result only if no
            // other thread stored one first. Either way the method returns whatever reference
            // ended up in the field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemApp2)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2;
        }
        /// <summary>
        /// Reads the cached reference or creates it. Because the field is volatile, a reference
        /// stored by one thread is visible to other threads reading here.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2();
        private global::Windows.System.RemoteSystems.IRemoteSystemApp _default => null;
        public static global::Windows.System.RemoteSystems.RemoteSystemApp FromAbi(nint thisPtr) => thisPtr is not 0 ? global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemApp>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Narrows to IRemoteSystemApp, so every property except ConnectionToken and User can use
        /// _inner directly.
        /// </summary>
        internal RemoteSystemApp(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemApp))));

        /// <summary>
        /// Same pointer comparison as the other classes. Example: wrapping one native app twice
        /// gives two managed objects for which == is true.
        /// </summary>
        public static bool operator ==(RemoteSystemApp x, RemoteSystemApp y) => (x is not null ? x.ThisPtr : 0) == (y is not null ? y.ThisPtr : 0);
        public static bool operator !=(RemoteSystemApp x, RemoteSystemApp y) => !(x == y);
        public bool Equals(RemoteSystemApp other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemApp other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Read-only view of the native attribute map, fetched again on each read.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyDictionary<string, string> Attributes
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppMethods.get_Attributes(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp);
        }

        /// <summary>
        /// Requires a later Windows build than the class (18362 against 17763) because the value
        /// comes from IRemoteSystemApp2.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public string ConnectionToken
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemApp2Methods.get_ConnectionToken(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2);
        }

        public string DisplayName
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppMethods.get_DisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp);
        }

        public string Id
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppMethods.get_Id(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp);
        }

        public bool IsAvailableByProximity
        {
            // IsAvailableByProximity and IsAvailableBySpatialProximity use separate native
            // getters, and this code derives neither from the other.
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppMethods.get_IsAvailableByProximity(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp);
        }

        public bool IsAvailableBySpatialProximity
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppMethods.get_IsAvailableBySpatialProximity(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.System.User User
        {
            // Like ConnectionToken, the first read here triggers the lazy IRemoteSystemApp2 query.
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemApp2Methods.get_User(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemApp2);
        }


        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Same order as in the other classes: IInspectable goes back to the runtime first,
            // then the native object is asked.
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

    }
}

namespace Windows.System.RemoteSystems
{
    /// <summary>
    /// The local app's registration, obtained through static factory methods because there is no
    /// public constructor. Attributes is exposed as a mutable dictionary, and SaveAsync returns an
    /// asynchronous operation that yields a bool.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemAppRegistration))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAppRegistration))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    internal sealed unsafe class RemoteSystemAppRegistration :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemAppRegistration>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Static field, so callers of GetDefault and GetForUser share one reference to the
        /// factory's statics interface.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics()
        {
            // Gets the class's activation factory as IRemoteSystemAppRegistrationStatics and
            // stores it only if the field is still null. A thread that loses the race returns the
            // stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics, global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemAppRegistration>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAppRegistrationStatics)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics;
        }
        /// <summary>
        /// The first call into any static factory method pays for the factory lookup, and later
        /// calls reuse the stored reference.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics();
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistration => _inner;
        private global::Windows.System.RemoteSystems.IRemoteSystemAppRegistration _default => null;
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemAppRegistration>.AsInterface<I>();

        /// <summary>
        /// Returns whatever the native GetDefault produces, after the shared statics reference has
        /// been resolved.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemAppRegistration GetDefault()
        {
            return ABI.Windows.System.RemoteSystems.IRemoteSystemAppRegistrationStaticsMethods.GetDefault(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics);
        }

        /// <summary>
        /// The user argument is passed unchanged to the native GetForUser call.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemAppRegistration GetForUser(global::Windows.System.User user)
        {
            return ABI.Windows.System.RemoteSystems.IRemoteSystemAppRegistrationStaticsMethods.GetForUser(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistrationStatics, user);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemAppRegistration FromAbi(nint thisPtr) => thisPtr is not 0 ? global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemAppRegistration>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Narrows to IRemoteSystemAppRegistration so that SaveAsync, Attributes and User can all
        /// call through _inner.
        /// </summary>
        internal RemoteSystemAppRegistration(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAppRegistration))));

        public static bool operator ==(RemoteSystemAppRegistration x, RemoteSystemAppRegistration y) => (x is not null ? x.ThisPtr : 0) == (y is not null ? y.ThisPtr : 0);
        public static bool operator !=(RemoteSystemAppRegistration x, RemoteSystemAppRegistration y) => !(x == y);
        public bool Equals(RemoteSystemAppRegistration other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemAppRegistration other && this == other;
        /// <summary>
        /// Hash follows the native pointer, so matching registrations returned by separate factory
        /// calls hash alike only when they share that pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Starts the native save and returns its IAsyncOperation&lt;bool&gt; without waiting. The
        /// caller has to await or observe the operation to get the result.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> SaveAsync()
        {
            return ABI.Windows.System.RemoteSystems.IRemoteSystemAppRegistrationMethods.SaveAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistration);
        }

        /// <summary>
        /// Unlike RemoteSystemApp.Attributes, this map is typed as the mutable IDictionary.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, string> Attributes
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppRegistrationMethods.get_Attributes(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistration);
        }

        /// <summary>
        /// Read from IRemoteSystemAppRegistration itself, so no second interface query is involved,
        /// unlike RemoteSystemApp.User.
        /// </summary>
        public global::Windows.System.User User
        {
            get => ABI.Windows.System.RemoteSystems.IRemoteSystemAppRegistrationMethods.get_User(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAppRegistration);
        }


        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is false here too, so only IInspectable skips the native
            // query.
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

    }
}
