/*
 * Wraps a native geofence state-change report in a read-only .NET class. It has no public
 * constructor, so instances come only from `FromAbi` or from the internal constructor that wraps
 * an existing reference. The four properties each forward to a native getter through `_inner`.
 * Equality, hashing and interface queries work the same way as in the other wrappers in this
 * namespace.
 */
namespace Windows.Devices.Geolocation.Geofencing
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geofencing.GeofenceStateChangeReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReport))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class GeofenceStateChangeReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeofenceStateChangeReport>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that gives the report its identity for `==` and `GetHashCode`.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceStateChangeReport => _inner;
        private global::Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReport _default => null;
    
        /// <summary>
        /// A zero pointer yields null instead of a wrapper.
        /// </summary>
        public static global::Windows.Devices.Geolocation.Geofencing.GeofenceStateChangeReport FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geofencing.GeofenceStateChangeReport>.FromAbi(thisPtr);
        internal GeofenceStateChangeReport(global::WinRT.IObjectReference objRef)
        {
            // Stores the given reference after querying it for the IGeofenceStateChangeReport
            // interface ID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReport))));
        }
        /// <summary>
        /// Pointer comparison in which null counts as zero. Two reports over one native object are
        /// equal, and two nulls are equal.
        /// </summary>
        public static bool operator ==(GeofenceStateChangeReport x, GeofenceStateChangeReport y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(GeofenceStateChangeReport x, GeofenceStateChangeReport y) => !(x == y);
        public bool Equals(GeofenceStateChangeReport other) => this == other;
        public override bool Equals(object obj) => obj is GeofenceStateChangeReport other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Publish-once creation: `CompareExchange` stores a new dictionary only into a null field,
        /// and racing callers all get back the one stored first.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The type-data store is created lazily, using the same `CompareExchange` pattern.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// Each read makes a native call and returns a `Geofence` wrapper for the report's
        /// geofence.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geofencing.Geofence Geofence => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReportMethods.get_Geofence(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceStateChangeReport);
        /// <summary>
        /// Fetched from the native report on every read.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geoposition Geoposition => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReportMethods.get_Geoposition(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceStateChangeReport);
        /// <summary>
        /// Returns the current state of a geofence.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geofencing.GeofenceState NewState => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReportMethods.get_NewState(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceStateChangeReport);
        /// <summary>
        /// Gets the value that indicates why a geofence has been removed.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geofencing.GeofenceRemovalReason RemovalReason => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceStateChangeReportMethods.get_RemovalReason(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofenceStateChangeReport);

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameter has to match the original method signature.")]
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that every `NotHandled` return leaves `ppv` zero.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The native object answers every interface ID other than IInspectable. A negative
            // `TryAs` result maps to `NotHandled`.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
