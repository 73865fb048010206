/*
 * Wraps a native Windows Runtime bounding-box object in a managed class. Each public constructor
 * asks one shared factory wrapper to build the native object from two corner positions. It then
 * turns the returned raw pointer into an object reference kept in _inner, disposes the raw
 * pointer, and registers this wrapper for the native pointer. Box-specific getters read through
 * _inner, while the shape-wide values go through a second interface reference fetched on first
 * use. Static TryCompute calls share one statics reference per process, and equality and hashing
 * compare native pointers instead of managed identity.
 */
namespace Windows.Devices.Geolocation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.GeoboundingBox))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeoboundingBox))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    internal sealed partial class GeoboundingBox : global::Windows.Devices.Geolocation.IGeoshape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeoboundingBox>
    {
        /// <summary>
        /// Reference to the native object's box interface, set once in every constructor; ThisPtr,
        /// NativeObject and the Center, corner and altitude getters all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Shape interface of the same native object, null until the first shape-property read;
        /// volatile so a reference published by CompareExchange on one thread is seen by the
        /// others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        /// <summary>
        /// Static, so one statics reference serves every instance and every TryCompute call; filled
        /// on the first TryCompute.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics;
        /// <summary>
        /// Per-instance caches that stay null until the interop layer first asks for them through
        /// IWinRTObject, so wrappers that never need them allocate nothing.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used as the object's identity: the equality operators and GetHashCode
        /// both rely on it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoboundingBox => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoshape()
        {
            // CompareExchange stores the new reference only if the field is still null, so when
            // two threads race, just one reference is kept and the other is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoshape, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoshape)))), null);
            // Returns the field rather than the value just built, so every racing caller ends up
            // with the same published reference.
            return ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        }
        
        /// <summary>
        /// After the first successful read, this is a plain field read; the Make method runs only
        /// while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoshape => ___objRef_global__Windows_Devices_Geolocation_IGeoshape ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoshape();
        
        private global::Windows.Devices.Geolocation.IGeoboundingBox _default => null;
        
        /// <summary>
        /// Creates the native box from its two corners through the shared factory, then wraps the
        /// result.
        /// </summary>
        public GeoboundingBox(global::Windows.Devices.Geolocation.BasicGeoposition northwestCorner, global::Windows.Devices.Geolocation.BasicGeoposition southeastCorner)
        {
            // The factory hands back a raw pointer that this constructor owns until it is disposed
            // below.
            global::System.IntPtr ptr = _IGeoboundingBoxFactory.Instance.Create(northwestCorner, southeastCorner);
            try
            {
                // Builds the managed reference that the rest of the class reads through _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs in finally so the raw pointer is disposed even if wrapping throws; _inner
                // holds its own reference by now.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads _inner to get the pointer
            // being registered.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Same create, wrap, dispose and register sequence as the two-corner constructor, with an
        /// altitude reference system also passed to the native factory.
        /// </summary>
        public GeoboundingBox(global::Windows.Devices.Geolocation.BasicGeoposition northwestCorner, global::Windows.Devices.Geolocation.BasicGeoposition southeastCorner, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem)
        {
            global::System.IntPtr ptr = _IGeoboundingBoxFactory.Instance.CreateWithAltitudeReference(northwestCorner, southeastCorner, altitudeReferenceSystem);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Same sequence again, adding a spatial reference id to the factory call.
        /// </summary>
        public GeoboundingBox(global::Windows.Devices.Geolocation.BasicGeoposition northwestCorner, global::Windows.Devices.Geolocation.BasicGeoposition southeastCorner, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem, uint spatialReferenceId)
        {
            global::System.IntPtr ptr = _IGeoboundingBoxFactory.Instance.CreateWithAltitudeReferenceAndSpatialReference(northwestCorner, southeastCorner, altitudeReferenceSystem, spatialReferenceId);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns the class's activation factory viewed as interface I, for callers that need a
        /// factory interface these wrappers do not expose.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<GeoboundingBox>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics()
        {
            // Same publish-once pattern as the instance shape reference, but static and taken from
            // the activation factory rather than from a native instance.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics, global::WinRT.ActivationFactory<GeoboundingBox>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoboundingBoxStatics)))), null);
            return ___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics;
        }
        
        private static global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics => ___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics();
        /// <summary>
        /// Passes the positions to the native statics interface; the returned box is whatever the
        /// native call produces from them.
        /// </summary>
        public static global::Windows.Devices.Geolocation.GeoboundingBox TryCompute(global::System.Collections.Generic.IEnumerable<global::Windows.Devices.Geolocation.BasicGeoposition> positions) => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxStaticsMethods.TryCompute(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics, positions);
        public static global::Windows.Devices.Geolocation.GeoboundingBox TryCompute(global::System.Collections.Generic.IEnumerable<global::Windows.Devices.Geolocation.BasicGeoposition> positions, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeRefSystem) => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxStaticsMethods.TryCompute(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics, positions, altitudeRefSystem);
        public static global::Windows.Devices.Geolocation.GeoboundingBox TryCompute(global::System.Collections.Generic.IEnumerable<global::Windows.Devices.Geolocation.BasicGeoposition> positions, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeRefSystem, uint spatialReferenceId) => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxStaticsMethods.TryCompute(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBoxStatics, positions, altitudeRefSystem, spatialReferenceId);
        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is marshalled into a
        /// managed GeoboundingBox.
        /// </summary>
        public static global::Windows.Devices.Geolocation.GeoboundingBox FromAbi(nint thisPtr) => thisPtr != global::System.IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.GeoboundingBox>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Wraps an existing reference by querying it for the box interface; unlike the public
        /// constructors, this one does no factory call and no registration.
        /// </summary>
        internal GeoboundingBox(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoboundingBox))));
        /// <summary>
        /// Compares native pointers, so two managed wrappers around one native object are equal; a
        /// null side counts as pointer zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(GeoboundingBox x, GeoboundingBox y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(GeoboundingBox x, GeoboundingBox y) => !(x == y);
        /// <summary>
        /// Both Equals overloads go through the operator, so all three equality paths give the same
        /// answer.
        /// </summary>
        public bool Equals(GeoboundingBox other) => this == other;
        public override bool Equals(object obj) => obj is GeoboundingBox that && this == that;
        /// <summary>
        /// Hashes the same pointer the equality check compares, so equal wrappers always share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the interop layer it may unwrap this object to the native reference in _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern: only one dictionary is ever stored, even when several
            // threads call this at once.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern for the second cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The explicit IGeoshape members and their public twins below share the lazily built shape
        /// reference, so the first of them to run creates it.
        /// </summary>
        global::Windows.Devices.Geolocation.AltitudeReferenceSystem global::Windows.Devices.Geolocation.IGeoshape.AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        global::Windows.Devices.Geolocation.GeoshapeType global::Windows.Devices.Geolocation.IGeoshape.GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        uint global::Windows.Devices.Geolocation.IGeoshape.SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.AltitudeReferenceSystem AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Center, corners and altitudes come from the box interface in _inner and need no extra
        /// query.
        /// </summary>
        public global::Windows.Devices.Geolocation.BasicGeoposition Center => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxMethods.get_Center(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBox);
        public global::Windows.Devices.Geolocation.GeoshapeType GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public double MaxAltitude => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxMethods.get_MaxAltitude(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBox);
        public double MinAltitude => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxMethods.get_MinAltitude(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBox);
        public global::Windows.Devices.Geolocation.BasicGeoposition NorthwestCorner => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxMethods.get_NorthwestCorner(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBox);
        public global::Windows.Devices.Geolocation.BasicGeoposition SoutheastCorner => global::ABI.Windows.Devices.Geolocation.IGeoboundingBoxMethods.get_SoutheastCorner(_objRef_global__Windows_Devices_Geolocation_IGeoboundingBox);
        public uint SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Returns false for every IID, so the check in GetInterface never hands a query to managed
        /// code.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface queries on this wrapper: ppv is zeroed first so every NotHandled
        /// exit leaves it empty. IInspectable requests are left to the runtime's default handling,
        /// and any other IID is asked of the native object, where a non-negative HRESULT means
        /// success and ppv carries the pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if ((IsOverridableInterface(iid)) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        
        internal sealed partial class _IGeoboundingBoxFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory interface obtained in the constructor; the Create methods called by the
            /// box constructors run through it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public _IGeoboundingBoxFactory()
            {
                // Queries the activation factory for the factory interface; if that fails, the
                // static initializer below fails with it.
                _obj = global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.GeoboundingBox>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoboundingBoxFactory))));
            }
            
            /// <summary>
            /// Built once when the nested class is first used, so every box constructor shares one
            /// factory reference.
            /// </summary>
            private static global::Windows.Devices.Geolocation.GeoboundingBox._IGeoboundingBoxFactory _instance = new();
            internal static global::Windows.Devices.Geolocation.GeoboundingBox._IGeoboundingBoxFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, unlike the box: the interop layer should not unwrap the factory to its native
            /// reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same publish-once pattern as in the outer class.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same publish-once pattern for the extra type data.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
