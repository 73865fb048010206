/*
 * Wraps the native geofence monitor, which has no public constructor. Code reaches it through the
 * static `Current` property, which calls the monitor's statics interface, or by wrapping an
 * existing native reference. Each event subscription, each call to `ReadReports` and each property
 * read goes through `_inner` to the native object. Equality, hashing and interface queries follow
 * the same pointer-based scheme as the other wrappers in this namespace.
 */
namespace Windows.Devices.Geolocation.Geofencing
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geofencing.GeofenceMonitor))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceMonitor))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class GeofenceMonitor : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeofenceMonitor>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer used by `==` and `GetHashCode`.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor => _inner;
        private global::Windows.Devices.Geolocation.Geofencing.IGeofenceMonitor _default => null;
    
        /// <summary>
        /// Casts the monitor's activation factory to whatever interface `I` the caller asks for.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitor>.AsInterface<I>();

        /// <summary>
        /// Statics interface reference cached for the whole class. It stays null until `Current` is
        /// first read.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics;
        /// <summary>
        /// Each racing caller looks up the factory itself, but `CompareExchange` keeps only the
        /// first result it stores. Every caller then returns that stored reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics, global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitor>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorStatics)))), null) ?? ___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics => ___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics ?? Make___objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics();
        /// <summary>
        /// Calls the native static getter on every read and returns the wrapped monitor.
        /// </summary>
        public static global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitor Current => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorStaticsMethods.get_Current(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitorStatics);
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is wrapped through `MarshalInspectable`.
        /// </summary>
        public static GeofenceMonitor FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<GeofenceMonitor>.FromAbi(thisPtr);
        internal GeofenceMonitor(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IGeofenceMonitor interface ID and stores the
            // result as `_inner`.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceMonitor))));
        }
        /// <summary>
        /// Compares native pointers, and a null side counts as zero. Two nulls are therefore equal.
        /// </summary>
        public static bool operator ==(GeofenceMonitor x, GeofenceMonitor y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(GeofenceMonitor x, GeofenceMonitor y) => !(x == y);
        public bool Equals(GeofenceMonitor other) => this == other;
        public override bool Equals(object obj) => obj is GeofenceMonitor other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// The first dictionary stored through `CompareExchange` is the one every caller gets back.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Lazily creates the type-data store in the same race-tolerant way.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each add or remove asks for this object's pair of delegates. It then invokes `Item1`
        /// with the handler to subscribe or `Item2` to unsubscribe.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitor, object> GeofenceStateChanged { add => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.Get_GeofenceStateChanged(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor, this).Item1(value); remove => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.Get_GeofenceStateChanged(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor, this).Item2(value); }
        /// <summary>
        /// Same add and remove forwarding as `GeofenceStateChanged`, but for the status event.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitor, object> StatusChanged { add => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.Get_StatusChanged(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor, this).Item1(value); remove => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.Get_StatusChanged(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor, this).Item2(value); }
    
        /// <summary>
        /// Exposed as a method rather than a property, and each call makes a fresh native call that
        /// returns a read-only list.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Devices.Geolocation.Geofencing.GeofenceStateChangeReport> ReadReports() => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.ReadReports(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor);
        /// <summary>
        /// Returns an `IList&lt;Geofence&gt;` that can be modified, unlike the read-only list from
        /// `ReadReports`.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Devices.Geolocation.Geofencing.Geofence> Geofences => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.get_Geofences(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor);
        /// <summary>
        /// Fetched from the native monitor on every read, like `Status` below.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geoposition LastKnownGeoposition => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.get_LastKnownGeoposition(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor);
        public global::Windows.Devices.Geolocation.Geofencing.GeofenceMonitorStatus Status => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMonitorMethods.get_Status(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceMonitor);
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameter has to match the original method signature.")]
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared up front so that a `NotHandled` result leaves `ppv` zero.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Negative HRESULTs from `TryAs` are reported as `NotHandled`. Anything else is
            // reported as `Handled`.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
