/*
 * Wraps a native Windows Runtime geolocation object in a .NET class whose members all forward to
 * ABI helper methods, each given the interface reference that member needs. A constructor either
 * activates a new native instance or adopts an existing object reference, and in both cases stores
 * the primary interface in _inner, which instance members use directly. The scalar-accuracy and
 * second-version instance interfaces are queried from the native object on first use and cached
 * per instance. The statics interfaces are queried from the activation factory and cached in
 * static fields. Equality and hashing compare native pointers, and the custom query-interface hook
 * forwards COM queries to the native object.
 */
using ABI.Windows.Devices.Geolocation;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#pragma warning disable 1573 // Parameter 'xxx' has no matching param tag in the XML comment for 'yyyy' (but other parameters do)
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace Windows.Devices.Geolocation
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geolocator))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeolocator))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class Geolocator :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Geolocator>
    {
        /// <summary>
        /// Holds the native object already narrowed to the primary geolocator interface; set by the
        /// internal constructor, and identity, hashing and every primary-interface call go through
        /// it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Per-instance cache filled on first access by the matching Make method; volatile so a
        /// reference published by one thread is seen by others without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy;
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeolocator2;
        /// <summary>
        /// Static caches shared by all instances and filled from the activation factory, not from
        /// an object, so the static members work without constructing a Geolocator.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics;
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2;
        /// <summary>
        /// Raw native pointer used for equality and hashing; the fallback reads NativeObject, which
        /// in this class also returns _inner.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeolocator => _inner;

        /// <summary>
        /// Queries the native object for the interface whose GUID comes from the helper type, and
        /// stores it with CompareExchange only if the field is still null; if another thread stored
        /// first, the ?? returns that thread's reference, so every caller ends up sharing the one
        /// cached reference.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeolocatorWithScalarAccuracy)).GUID), null) ?? ___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy;
        /// <summary>
        /// Fast path returns the cached field; only a null field triggers the query above.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy => ___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy ?? Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy();

        private WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeolocator2() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeolocator2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeolocator2)).GUID), null) ?? ___objRef_global__Windows_Devices_Geolocation_IGeolocator2;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeolocator2 => ___objRef_global__Windows_Devices_Geolocation_IGeolocator2 ?? Make___objRef_global__Windows_Devices_Geolocation_IGeolocator2();

        private IGeolocator _default => null;

        /// <summary>
        /// Activates a new native instance through the class's activation factory and hands the
        /// IUnknown reference to the internal constructor, which narrows it to the primary
        /// interface before this body runs.
        /// </summary>
        public Geolocator() : this((WinRT.IObjectReference)global::WinRT.ActivationFactory<Geolocator>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor because ThisPtr reads _inner; it associates this
            // wrapper with its native pointer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes wrapper setup on the same reference, after registration, as in every
            // activating constructor of this kind.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the activation factory cast to interface I, for reaching factory interfaces that
        /// have no member here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geolocator>.AsInterface<I>();

        /// <summary>
        /// Same publish-once pattern as the instance caches, but the query targets the activation
        /// factory, so one result serves the whole process.
        /// </summary>
        private static WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics, global::WinRT.ActivationFactory<Geolocator>.As(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeolocatorStatics)).GUID), null) ?? ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics;
        private static WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics => ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics ?? Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics();

        private static WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2, global::WinRT.ActivationFactory<Geolocator>.As(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeolocatorStatics2)).GUID), null) ?? ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2;
        private static WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2 => ___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2 ?? Make___objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2();

        /// <summary>
        /// The first call to any of these static members performs the statics query; later calls
        /// reuse the cached reference.
        /// </summary>
        public static IAsyncOperation<global::Windows.Devices.Geolocation.GeolocationAccessStatus> RequestAccessAsync() => ABI.Windows.Devices.Geolocation.IGeolocatorStaticsMethods.RequestAccessAsync(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics);
        public static IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Devices.Geolocation.Geoposition>> GetGeopositionHistoryAsync(global::System.DateTimeOffset startTime) => ABI.Windows.Devices.Geolocation.IGeolocatorStaticsMethods.GetGeopositionHistoryAsync(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics, startTime);
        /// <summary>
        /// Overload that also passes a duration along with the start time to the same statics
        /// interface.
        /// </summary>
        public static IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Devices.Geolocation.Geoposition>> GetGeopositionHistoryAsync(global::System.DateTimeOffset startTime, global::System.TimeSpan duration) => ABI.Windows.Devices.Geolocation.IGeolocatorStaticsMethods.GetGeopositionHistoryAsync(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics, startTime, duration);
        /// <summary>
        /// These members use the second statics interface, which is queried only when one of them
        /// is first used, not when the class is loaded.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public static global::Windows.Devices.Geolocation.BasicGeoposition? DefaultGeoposition
        {
            // Nullable in both directions, so a value can be reported as absent and null can be
            // assigned.
            get => ABI.Windows.Devices.Geolocation.IGeolocatorStatics2Methods.get_DefaultGeoposition(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2);
            set => ABI.Windows.Devices.Geolocation.IGeolocatorStatics2Methods.set_DefaultGeoposition(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2, value);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public static bool IsDefaultGeopositionRecommended => ABI.Windows.Devices.Geolocation.IGeolocatorStatics2Methods.get_IsDefaultGeopositionRecommended(_objRef_global__Windows_Devices_Geolocation_IGeolocatorStatics2);
        /// <summary>
        /// A zero pointer yields null without touching the marshaller; any other pointer is
        /// resolved to a managed Geolocator by MarshalInspectable.
        /// </summary>
        public static global::Windows.Devices.Geolocation.Geolocator FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geolocator>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the given reference to the primary geolocator interface by its GUID, so _inner
        /// holds that interface whatever interface objRef pointed to.
        /// </summary>
        internal Geolocator(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeolocator)).GUID);
        }

        /// <summary>
        /// Identity is the native pointer, with null counted as pointer zero: two nulls compare
        /// equal, and two wrappers over the same native interface pointer compare equal even if
        /// they are different managed objects.
        /// </summary>
        public static bool operator ==(Geolocator x, Geolocator y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(Geolocator x, Geolocator y) => !(x == y);
        public bool Equals(Geolocator other) => this == other;
        public override bool Equals(object obj) => obj is Geolocator other && this == other;
        /// <summary>
        /// Consistent with == because both rely on ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created lazily with the same CompareExchange publish-once pattern; the WinRT runtime
        /// keeps interface references per type here for dynamic casts.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
        /// <summary>
        /// Same lazy publish-once creation, for per-type data the runtime attaches to this object.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
        /// <summary>
        /// Uses _inner directly because it already holds the primary interface, so no query runs
        /// per call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Devices.Geolocation.Geoposition> GetGeopositionAsync() => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.GetGeopositionAsync(_objRef_global__Windows_Devices_Geolocation_IGeolocator);
        /// <summary>
        /// Passes maximumAge and timeout through unchanged to the native call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Devices.Geolocation.Geoposition> GetGeopositionAsync(global::System.TimeSpan maximumAge, global::System.TimeSpan timeout) => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.GetGeopositionAsync(_objRef_global__Windows_Devices_Geolocation_IGeolocator, maximumAge, timeout);
        /// <summary>
        /// Each accessor asks the ABI helper for this event's pair of actions on this object and
        /// calls Item1 to subscribe or Item2 to unsubscribe.
        /// </summary>
        public event Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.Geolocator, global::Windows.Devices.Geolocation.PositionChangedEventArgs> PositionChanged
        {
            add => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.Get_PositionChanged(_objRef_global__Windows_Devices_Geolocation_IGeolocator, this).Item1(value);
            remove => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.Get_PositionChanged(_objRef_global__Windows_Devices_Geolocation_IGeolocator, this).Item2(value);
        }
        /// <summary>
        /// Same add/remove pattern as PositionChanged, for status changes.
        /// </summary>
        public event Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.Geolocator, global::Windows.Devices.Geolocation.StatusChangedEventArgs> StatusChanged
        {
            add => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.Get_StatusChanged(_objRef_global__Windows_Devices_Geolocation_IGeolocator, this).Item1(value);
            remove => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.Get_StatusChanged(_objRef_global__Windows_Devices_Geolocation_IGeolocator, this).Item2(value);
        }
        /// <summary>
        /// Goes through the second instance interface, which is queried and cached on the first
        /// call.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public void AllowFallbackToConsentlessPositions() => ABI.Windows.Devices.Geolocation.IGeolocator2Methods.AllowFallbackToConsentlessPositions(_objRef_global__Windows_Devices_Geolocation_IGeolocator2);
        public global::Windows.Devices.Geolocation.PositionAccuracy DesiredAccuracy
        {
            get => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.get_DesiredAccuracy(_objRef_global__Windows_Devices_Geolocation_IGeolocator);
            set => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.set_DesiredAccuracy(_objRef_global__Windows_Devices_Geolocation_IGeolocator, value);
        }
        /// <summary>
        /// Uses the scalar-accuracy interface, not _inner, queried on first access; the nullable
        /// type lets null pass in either direction.
        /// </summary>
        public uint? DesiredAccuracyInMeters
        {
            get => ABI.Windows.Devices.Geolocation.IGeolocatorWithScalarAccuracyMethods.get_DesiredAccuracyInMeters(_objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy);
            set => ABI.Windows.Devices.Geolocation.IGeolocatorWithScalarAccuracyMethods.set_DesiredAccuracyInMeters(_objRef_global__Windows_Devices_Geolocation_IGeolocatorWithScalarAccuracy, value);
        }
        public global::Windows.Devices.Geolocation.PositionStatus LocationStatus => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.get_LocationStatus(_objRef_global__Windows_Devices_Geolocation_IGeolocator);
        public double MovementThreshold
        {
            get => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.get_MovementThreshold(_objRef_global__Windows_Devices_Geolocation_IGeolocator);
            set => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.set_MovementThreshold(_objRef_global__Windows_Devices_Geolocation_IGeolocator, value);
        }
        /// <summary>
        /// Get and set both go straight to the primary interface; the value is passed unchanged as
        /// an unsigned integer.
        /// </summary>
        public uint ReportInterval
        {
            get => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.get_ReportInterval(_objRef_global__Windows_Devices_Geolocation_IGeolocator);
            set => ABI.Windows.Devices.Geolocation.IGeolocatorMethods.set_ReportInterval(_objRef_global__Windows_Devices_Geolocation_IGeolocator, value);
        }
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable test can stop
        /// forwarding.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so the IInspectable path returns a zero pointer.
            ppv = default;
            // IInspectable is left NotHandled so the runtime's own implementation answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object; a non-negative HRESULT means success,
            // and ppv then holds the native pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}

#pragma warning restore 0169
#pragma warning restore 0419
#pragma warning restore 1573
#pragma warning restore 1591
