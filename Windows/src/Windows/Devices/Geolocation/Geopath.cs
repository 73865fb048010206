/*
 * Wraps a native Windows Runtime geographic path, an ordered list of positions with an altitude
 * reference system and a spatial reference id. Each public constructor calls a nested factory
 * wrapper shared across the process, wraps the returned raw pointer as _inner, and releases that
 * raw pointer whether or not wrapping succeeds. The internal constructor adopts an existing
 * reference instead. Positions are read through _inner, while the shape properties go through a
 * shape-interface reference that is queried once and cached. Equality, hashing and the
 * query-interface hook all work from native pointers.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geopath))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeopath))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class Geopath :
        global::Windows.Devices.Geolocation.IGeoshape,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<Geopath>
    {
        /// <summary>
        /// Reference to the native path; public constructors set it from the factory result, and
        /// identity, hashing and the Positions getter depend on it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Per-instance cache for the shape interface, filled on first access; volatile so a value
        /// stored by one thread is visible to others.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeopath => _inner;

        /// <summary>
        /// Queries the native object for the shape interface and publishes it with CompareExchange
        /// only if the field is still null; a thread that loses the race returns the stored
        /// reference, so all callers share one.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoshape() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoshape, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeoshape)).GUID), null) ?? ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoshape => ___objRef_global__Windows_Devices_Geolocation_IGeoshape ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoshape();

        private IGeopath _default => null;

        /// <summary>
        /// The factory returns a raw ABI pointer; it is wrapped into _inner, and the finally
        /// releases the raw pointer even if wrapping throws, so the caller's reference is not
        /// leaked.
        /// </summary>
        public Geopath(global::System.Collections.Generic.IEnumerable<global::Windows.Devices.Geolocation.BasicGeoposition> positions)
        {
            var __params = Geopath._IGeopathFactory.Instance.Create(positions);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }
            // Runs only after _inner is set, because ThisPtr reads it; associates this wrapper
            // with its native pointer before setup completes.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same create, wrap, release and register sequence as the one-argument constructor; the
        /// altitude reference system selects a different factory method.
        /// </summary>
        public Geopath(global::System.Collections.Generic.IEnumerable<BasicGeoposition> positions, AltitudeReferenceSystem altitudeReferenceSystem)
        {
            var __params = Geopath._IGeopathFactory.Instance.CreateWithAltitudeReference(positions, altitudeReferenceSystem);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same sequence again, passing the spatial reference id as well to the factory.
        /// </summary>
        public Geopath(global::System.Collections.Generic.IEnumerable<BasicGeoposition> positions, AltitudeReferenceSystem altitudeReferenceSystem, uint spatialReferenceId)
        {
            var __params = Geopath._IGeopathFactory.Instance.CreateWithAltitudeReferenceAndSpatialReference(positions, altitudeReferenceSystem, spatialReferenceId);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null; any other pointer is resolved to a managed Geopath by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.Devices.Geolocation.Geopath FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geopath>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the given reference to the primary path interface by its GUID, so _inner holds
        /// that interface rather than whatever objRef pointed to.
        /// </summary>
        internal Geopath(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeopath)).GUID);
        }

        /// <summary>
        /// Compares native pointers with null as zero: two nulls are equal, and two wrappers over
        /// the same native pointer are equal even as different managed objects.
        /// </summary>
        public static bool operator ==(Geopath x, Geopath y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(Geopath x, Geopath y) => !(x == y);
        public bool Equals(Geopath other) => this == other;
        public override bool Equals(object obj) => obj is Geopath other && this == other;
        /// <summary>
        /// Consistent with == since both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created per-type interface cache, published once with CompareExchange like the
        /// shape reference.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
        /// <summary>
        /// The explicit interface members and the public properties below call the same ABI getters
        /// on the same cached shape reference, so both views report the same values.
        /// </summary>
        global::Windows.Devices.Geolocation.AltitudeReferenceSystem global::Windows.Devices.Geolocation.IGeoshape.AltitudeReferenceSystem => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        global::Windows.Devices.Geolocation.GeoshapeType global::Windows.Devices.Geolocation.IGeoshape.GeoshapeType => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        uint global::Windows.Devices.Geolocation.IGeoshape.SpatialReferenceId => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.AltitudeReferenceSystem AltitudeReferenceSystem => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.GeoshapeType GeoshapeType => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Read through _inner, the primary path interface, not through the shape reference.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Devices.Geolocation.BasicGeoposition> Positions => ABI.Windows.Devices.Geolocation.IGeopathMethods.get_Positions(_objRef_global__Windows_Devices_Geolocation_IGeopath);
        public uint SpatialReferenceId => ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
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
            // IInspectable is left NotHandled for the runtime's own implementation to answer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on the native object; a non-negative HRESULT marks success
            // with ppv holding the native pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IGeopathFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The activation factory narrowed to the path factory interface; each Geopath
            /// constructor calls through it.
            /// </summary>
            private WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public _IGeopathFactory()
            {

                // Queries the class's activation factory for the path factory interface by its
                // GUID.
                _obj = global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Geopath>.As(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IGeopathFactory)).GUID);
            }

            /// <summary>
            /// Built once by the static initializer, so every Geopath construction shares this one
            /// factory reference.
            /// </summary>
            internal static global::Windows.Devices.Geolocation.Geopath._IGeopathFactory Instance { get; } = new global::Windows.Devices.Geolocation.Geopath._IGeopathFactory();
            WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike Geopath itself, which reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Same lazy publish-once pattern as the outer class, with caches kept per factory
            /// wrapper.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

}
#pragma warning restore 0169
#pragma warning restore 0419
#pragma warning restore 1573
#pragma warning restore 1591
