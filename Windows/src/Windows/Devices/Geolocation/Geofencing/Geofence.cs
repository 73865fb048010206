/*
 * Wraps a native Windows Runtime geofence in a sealed .NET class. Each public constructor asks the
 * shared `_IGeofenceFactory.Instance` for a new native object and wraps the returned pointer in
 * `_inner`. It then registers this wrapper against that native pointer. Every property read goes
 * through `_inner` to a native getter, and nothing is cached on the managed side. Equality and
 * hashing use the native interface pointer, not managed identity. `GetInterface` passes interface
 * queries on to the wrapped native object, except for IInspectable.
 */
namespace Windows.Devices.Geolocation.Geofencing
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geofencing.Geofence))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofence))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed partial class Geofence : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Geofence>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer behind this wrapper, used for registration, equality and
        /// hashing.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence => _inner;
        private global::Windows.Devices.Geolocation.Geofencing.IGeofence _default => null;

        public Geofence(global::System.String id, global::Windows.Devices.Geolocation.Geofencing.IGeoshape geoshape)
        {
            // The factory hands back a raw pointer. The try/finally wraps it in `_inner` and then
            // releases the raw pointer through `DisposeAbi`, whether or not the wrapping throws.
            nint ptrToReturnValue = global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory.Instance.Create(id, geoshape);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptrToReturnValue);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptrToReturnValue);
            }
            // This must come after `_inner` is assigned, because `ThisPtr` reads `_inner`.
            // Registering before that would pass the wrong pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Works the same way as the two-argument constructor, but the factory also receives the
        /// monitored states and the single-use flag.
        /// </summary>
        public Geofence(global::System.String id, global::Windows.Devices.Geolocation.Geofencing.IGeoshape geoshape, global::Windows.Devices.Geolocation.Geofencing.MonitoredGeofenceStates monitoredStates, bool singleUse)
        {
            nint ptrToReturnValue = global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory.Instance.CreateWithMonitorStates(id, geoshape, monitoredStates, singleUse);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptrToReturnValue);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptrToReturnValue);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Adds a dwell time to the previous overload's arguments. The wrap, release and register
        /// steps are otherwise the same.
        /// </summary>
        public Geofence(global::System.String id, global::Windows.Devices.Geolocation.Geofencing.IGeoshape geoshape, global::Windows.Devices.Geolocation.Geofencing.MonitoredGeofenceStates monitoredStates, bool singleUse, global::System.TimeSpan dwellTime)
        {
            nint ptrToReturnValue = global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory.Instance.CreateWithMonitorStatesAndDwellTime(id, geoshape, monitoredStates, singleUse, dwellTime);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptrToReturnValue);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptrToReturnValue);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The widest overload: it adds a start time and a duration on top of the dwell time, using
        /// the same wrap, release and register sequence.
        /// </summary>
        public Geofence(global::System.String id, global::Windows.Devices.Geolocation.Geofencing.IGeoshape geoshape, global::Windows.Devices.Geolocation.Geofencing.MonitoredGeofenceStates monitoredStates, bool singleUse, global::System.TimeSpan dwellTime, global::System.DateTimeOffset startTime, global::System.TimeSpan duration)
        {
            nint ptrToReturnValue = global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory.Instance.CreateWithMonitorStatesDwellTimeStartTimeAndDuration(id, geoshape, monitoredStates, singleUse, dwellTime, startTime, duration);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptrToReturnValue);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptrToReturnValue);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null rather than a wrapper. Any other pointer is handed to
        /// `MarshalInspectable&lt;Geofence&gt;.FromAbi`.
        /// </summary>
        public static Geofence FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<Geofence>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native reference by querying it for the IGeofence interface ID, which
        /// comes from that interface's helper type. Unlike the public constructors, it does not
        /// call `RegisterObjectForInterface`.
        /// </summary>
        internal Geofence(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofence))));
        }
        /// <summary>
        /// A null side counts as pointer zero. Two nulls are therefore equal (0 == 0), and two
        /// wrappers over the same native pointer are equal even if they are different managed
        /// objects.
        /// </summary>
        public static bool operator ==(Geofence x, Geofence y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(Geofence x, Geofence y) => !(x == y);
        public bool Equals(Geofence other) => this == other;
        public override bool Equals(object obj) => obj is Geofence other && this == other;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so objects that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created lazily and shared across threads. `volatile` makes a dictionary published by one
        /// thread visible to the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// `CompareExchange` installs a new dictionary only if the field is still null. The first
        /// caller gets null back, and the `??` then reads the dictionary it just stored. A caller
        /// that loses a race gets the winner's dictionary and throws its own away.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data store that is lazily created in the same race-tolerant way as
        /// `_queryInterfaceCache`.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// Each read of `Duration` or `DwellTime` calls the native getter again.
        /// </summary>
        public global::System.TimeSpan Duration => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_Duration(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        public global::System.TimeSpan DwellTime => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_DwellTime(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        /// <summary>
        /// Gets the geoshape for the underlying geofence.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geofencing.IGeoshape Geoshape => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_Geoshape(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        /// <summary>
        /// Gets the ID from a geofence.
        /// </summary>
        public global::System.String Id => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_Id(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        /// <summary>
        /// Gets the MonitoredGeofenceStates for a geofence.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geofencing.MonitoredGeofenceStates MonitoredStates => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_MonitoredStates(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        /// <summary>
        /// Flag to indicate if a geofence is a single-use or a multi-use geofence.
        /// </summary>
        public bool SingleUse => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_SingleUse(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);
        /// <summary>
        /// Like the other properties, this is fetched from the native object on every read.
        /// </summary>
        public global::System.DateTimeOffset StartTime => global::ABI.Windows.Devices.Geolocation.Geofencing.IGeofenceMethods.get_StartTime(_objRef_global__Windows_Devices_Geolocation_Geofencing_IGeofence);

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameter has to match the original method signature.")]
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // `ppv` is cleared first, so every `NotHandled` path leaves it zero.
            ppv = default;
            // IInspectable is reported as not handled so the runtime answers that query itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other interface ID goes to the native object. A negative HRESULT from `TryAs`
            // becomes `NotHandled`, and zero or a positive value becomes `Handled`, with `ppv` set
            // by `TryAs`.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        internal sealed partial class _IGeofenceFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            public _IGeofenceFactory()
            {
                // Gets Geofence's activation factory and casts it to the IGeofenceFactory
                // interface ID. This runs once, when the static `_instance` below is created.
                _obj = global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geofencing.Geofence>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Geofencing.IGeofenceFactory))));
            }
        
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One factory is shared by all four public constructors of `Geofence`.
            /// </summary>
            private static global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory _instance = new global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory();
            internal static global::Windows.Devices.Geolocation.Geofencing.Geofence._IGeofenceFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike `Geofence` itself, the factory reports no unwrappable native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Same publish-once pattern as the outer class: the first dictionary stored wins, and
            /// a racing caller gets that one back.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Lazily creates the factory's type-data store, using the same `CompareExchange`
            /// pattern.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
