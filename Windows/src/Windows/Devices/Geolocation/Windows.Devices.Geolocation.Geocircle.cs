/*
 * Wraps a native Windows Runtime circle object, described by a center position and a radius, in a
 * managed class. Each public constructor gets a raw pointer from a single shared factory wrapper
 * and keeps an object reference to it in _inner. It then disposes the raw pointer and registers
 * this wrapper for it. Center and Radius read through _inner, while the altitude reference system,
 * shape type and spatial reference id go through a shape interface reference fetched on first use.
 * Wrappers compare and hash by native pointer, and the class has no static methods.
 */
namespace Windows.Devices.Geolocation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geocircle))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeocircle))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    internal sealed partial class Geocircle : global::Windows.Devices.Geolocation.IGeoshape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Geocircle>
    {
        /// <summary>
        /// Circle-interface reference, set once in every constructor and read by ThisPtr,
        /// NativeObject, Center and Radius.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Shape interface reference, null until the first shape-property read; volatile so a
        /// reference published by one thread is visible to the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        /// <summary>
        /// Lazily created caches for the interop layer, allocated only when IWinRTObject first asks
        /// for them.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer that defines this wrapper's identity for the equality operators and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeocircle => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoshape()
        {
            // Only the first successful CompareExchange stores its reference; a racing thread's
            // reference is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoshape, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoshape)))), null);
            // Reads the field back, so all racing callers share the single stored reference.
            return ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        }
        
        /// <summary>
        /// Becomes a plain field read once the reference is stored.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoshape => ___objRef_global__Windows_Devices_Geolocation_IGeoshape ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoshape();
        
        private global::Windows.Devices.Geolocation.IGeocircle _default => null;
        
        /// <summary>
        /// Builds the native circle from a center position and a radius through the shared factory.
        /// </summary>
        public Geocircle(global::Windows.Devices.Geolocation.BasicGeoposition position, double radius)
        {
            global::System.IntPtr ptr = _IGeocircleFactory.Instance.Create(position, radius);
            try
            {
                // Wraps the raw factory result in the reference the rest of the class uses.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Disposes the raw pointer in finally, so it is let go even if wrapping throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must follow the assignment of _inner, since ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Same sequence, also passing an altitude reference system to the native factory.
        /// </summary>
        public Geocircle(global::Windows.Devices.Geolocation.BasicGeoposition position, double radius, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem)
        {
            global::System.IntPtr ptr = _IGeocircleFactory.Instance.CreateWithAltitudeReferenceSystem(position, radius, altitudeReferenceSystem);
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
        /// Same sequence, adding a spatial reference id as well.
        /// </summary>
        public Geocircle(global::Windows.Devices.Geolocation.BasicGeoposition position, double radius, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem, uint spatialReferenceId)
        {
            global::System.IntPtr ptr = _IGeocircleFactory.Instance.CreateWithAltitudeReferenceSystemAndSpatialReferenceId(position, radius, altitudeReferenceSystem, spatialReferenceId);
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
        /// Zero maps to null; any other pointer is marshalled into a managed Geocircle.
        /// </summary>
        public static global::Windows.Devices.Geolocation.Geocircle FromAbi(nint thisPtr) => thisPtr != global::System.IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geocircle>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Wraps an existing reference by querying it for the circle interface, with no factory
        /// call and no registration.
        /// </summary>
        internal Geocircle(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeocircle))));
        /// <summary>
        /// Equal when both native pointers match; null counts as pointer zero, so two nulls are
        /// equal.
        /// </summary>
        public static bool operator ==(Geocircle x, Geocircle y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(Geocircle x, Geocircle y) => !(x == y);
        public bool Equals(Geocircle other) => this == other;
        public override bool Equals(object obj) => obj is Geocircle that && this == that;
        /// <summary>
        /// Uses the same pointer as equality, so equal circles always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Lets the interop layer unwrap this wrapper to _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publish-once: concurrent callers all get the one dictionary that was stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// These explicit members and the matching public properties share the shape reference, so
        /// whichever runs first creates it.
        /// </summary>
        global::Windows.Devices.Geolocation.AltitudeReferenceSystem global::Windows.Devices.Geolocation.IGeoshape.AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        global::Windows.Devices.Geolocation.GeoshapeType global::Windows.Devices.Geolocation.IGeoshape.GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        uint global::Windows.Devices.Geolocation.IGeoshape.SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.AltitudeReferenceSystem AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Center and Radius are read from the circle interface directly.
        /// </summary>
        public global::Windows.Devices.Geolocation.BasicGeoposition Center => global::ABI.Windows.Devices.Geolocation.IGeocircleMethods.get_Center(_objRef_global__Windows_Devices_Geolocation_IGeocircle);
        public global::Windows.Devices.Geolocation.GeoshapeType GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public double Radius => global::ABI.Windows.Devices.Geolocation.IGeocircleMethods.get_Radius(_objRef_global__Windows_Devices_Geolocation_IGeocircle);
        public uint SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Always false, so GetInterface never routes an IID to managed code.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// ppv starts at zero so NotHandled exits leave it empty. IInspectable requests fall to the
        /// runtime's default, and other IIDs go to the native object, where a non-negative HRESULT
        /// returns Handled with the pointer in ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if ((IsOverridableInterface(iid)) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        
        internal sealed partial class _IGeocircleFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Factory interface reference that carries the three Create calls made by the circle
            /// constructors.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public _IGeocircleFactory()
            {
                // Asks the activation factory for the circle factory interface; a failure here
                // surfaces when the static instance below is built.
                _obj = global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geocircle>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeocircleFactory))));
            }
            
            /// <summary>
            /// Built once on first use, so every circle constructor shares one factory reference.
            /// </summary>
            private static global::Windows.Devices.Geolocation.Geocircle._IGeocircleFactory _instance = new();
            internal static global::Windows.Devices.Geolocation.Geocircle._IGeocircleFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory is not unwrappable, unlike the circle wrapper itself.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same publish-once pattern as the outer class.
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
