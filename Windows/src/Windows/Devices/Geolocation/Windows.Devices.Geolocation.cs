/*
 * Wraps three Windows Runtime geolocation objects (a point, a position reading and a visit) as
 * .NET classes that hold a reference to the native object and pass each property read to ABI
 * helper methods. Each class keeps its main interface reference in _inner, which is set either by
 * a Geopoint public constructor through a shared activation factory or by the internal objRef
 * constructor that FromAbi reaches through MarshalInspectable. Secondary interfaces (IGeoshape,
 * IGeoposition2) are queried on first use and published once with Interlocked.CompareExchange, so
 * concurrent readers end up sharing one reference. Equality and hashing compare native pointers
 * rather than coordinates. ICustomQueryInterface passes COM interface requests to the native
 * object, except requests for IInspectable.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Specialized;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Numerics;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::System.Threading;
using global::Windows.Foundation;
using global::WinRT;

namespace Windows.Devices.Geolocation
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geopoint))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeopoint))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class Geopoint : global::Windows.Devices.Geolocation.IGeoshape, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Geopoint>
    {
        /// <summary>
        /// Reference to the native object as IGeopoint. Position, ThisPtr and the
        /// IWinRTObject.NativeObject property all read it, so it must be assigned before any of
        /// them is used.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Cache for the IGeoshape view of the same native object. It is volatile so that a
        /// reference published by one thread through CompareExchange is seen by other threads
        /// without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoshape = null;
        /// <summary>
        /// Native pointer that equality, hashing and wrapper registration rely on. Once a
        /// constructor has run, it is _inner's pointer.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeopoint => _inner;
        /// <summary>
        /// Several threads may each query the native object for IGeoshape. CompareExchange stores
        /// only the first result, and only while the field is still null. The method then returns
        /// the stored field rather than its own query result, so every caller receives the same
        /// reference.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoshape()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoshape, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeoshape).GetHelperType())), null);
            return ___objRef_global__Windows_Devices_Geolocation_IGeoshape;
        }
        /// <summary>
        /// After the first call the cached field is non-null, and later reads skip the interface
        /// query entirely.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoshape => ___objRef_global__Windows_Devices_Geolocation_IGeoshape ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoshape();
        private global::Windows.Devices.Geolocation.IGeopoint _default => null;
        /// <summary>
        /// Creates a new native point from a position through the factory's Create method, then
        /// wraps and registers it.
        /// </summary>
        public Geopoint(global::Windows.Devices.Geolocation.BasicGeoposition position)
        {
            // The factory hands back a raw interface pointer. From this point that pointer must be
            // released on every path, including failure.
            nint ptr = _IGeopointFactory.Instance.Create(position);
            try
            {
                // The try/finally makes sure the raw pointer goes to DisposeAbi even if wrapping
                // throws. Afterwards the object reference in _inner is the only handle this
                // instance keeps.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Maps the native pointer to this managed instance. It has to follow the assignment of
            // _inner, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            // Final setup step on the new reference. It runs only after the wrapper is registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same create, wrap and register sequence as the one-argument constructor, but also passes
        /// the altitude reference system to the factory.
        /// </summary>
        public Geopoint(global::Windows.Devices.Geolocation.BasicGeoposition position, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem)
        {
            // Raw pointer from the factory, released in the finally block below exactly as in the
            // first constructor.
            nint ptr = _IGeopointFactory.Instance.CreateWithAltitudeReferenceSystem(position, altitudeReferenceSystem);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same sequence again, this time also passing a spatial reference id that the IGeoshape
        /// SpatialReferenceId property can later read back.
        /// </summary>
        public Geopoint(global::Windows.Devices.Geolocation.BasicGeoposition position, global::Windows.Devices.Geolocation.AltitudeReferenceSystem altitudeReferenceSystem, uint spatialReferenceId)
        {
            nint ptr = _IGeopointFactory.Instance.CreateWithAltitudeReferenceSystemAndSpatialReferenceId(position, altitudeReferenceSystem, spatialReferenceId);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer is handed to
        /// MarshalInspectable, which produces the managed Geopoint for it.
        /// </summary>
        public static Geopoint FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geopoint>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the given reference to IGeopoint with As. Unlike the public constructors, it
        /// performs no registration and no Init call.
        /// </summary>
        internal Geopoint(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeopoint).GetHelperType()));
        }
        /// <summary>
        /// Identity is decided by native pointer, and a null operand counts as zero. For example,
        /// two distinct Geopoint instances over the same native object compare equal, and two nulls
        /// compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.Geopoint x, global::Windows.Devices.Geolocation.Geopoint y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.Devices.Geolocation.Geopoint x, global::Windows.Devices.Geolocation.Geopoint y) => !(x == y);
        public bool Equals(global::Windows.Devices.Geolocation.Geopoint other) => this == other;
        /// <summary>
        /// Returns false for null and for any object that is not a Geopoint; otherwise it uses the
        /// pointer comparison above.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.Geopoint that && this == that;
        /// <summary>
        /// Hashing the same pointer that == compares keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The interop layer reaches the native object through this property, and it returns the
        /// same reference as _inner.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Same publish-once pattern as the IGeoshape cache. Racing threads may each allocate a
        /// dictionary, but only the first one stored survives and all callers get it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
        /// <summary>
        /// Per-instance cache of interface references keyed by type handle. It is created on first
        /// access and not before.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates the companion dictionary of extra per-type data, using the same
        /// CompareExchange publish so concurrent first reads share one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
        /// <summary>
        /// Per-instance store of extra data keyed by type handle, created on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// The explicit IGeoshape members and the public properties below all read through the same
        /// lazily queried IGeoshape reference. The first one read triggers the query.
        /// </summary>
        global::Windows.Devices.Geolocation.AltitudeReferenceSystem global::Windows.Devices.Geolocation.IGeoshape.AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        global::Windows.Devices.Geolocation.GeoshapeType global::Windows.Devices.Geolocation.IGeoshape.GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        uint global::Windows.Devices.Geolocation.IGeoshape.SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.AltitudeReferenceSystem AltitudeReferenceSystem => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_AltitudeReferenceSystem(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        public global::Windows.Devices.Geolocation.GeoshapeType GeoshapeType => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_GeoshapeType(_objRef_global__Windows_Devices_Geolocation_IGeoshape);
        /// <summary>
        /// Position is the only property that uses the IGeopoint reference in _inner directly; the
        /// others go through IGeoshape.
        /// </summary>
        public global::Windows.Devices.Geolocation.BasicGeoposition Position => global::ABI.Windows.Devices.Geolocation.IGeopointMethods.get_Position(_objRef_global__Windows_Devices_Geolocation_IGeopoint);
        public uint SpatialReferenceId => global::ABI.Windows.Devices.Geolocation.IGeoshapeMethods.get_SpatialReferenceId(_objRef_global__Windows_Devices_Geolocation_IGeoshape);

        /// <summary>
        /// Returns false for every IID, so the first test in GetInterface depends only on the
        /// IInspectable comparison.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM interface requests made on the managed wrapper by asking the native object
        /// for the same IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first so that every NotHandled path hands back a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are reported NotHandled, leaving them to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. A value of zero or more means success and ppv holds the
            // interface. A negative value falls through to NotHandled with ppv as TryAs left it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IGeopointFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Activation factory for Geopoint, queried for IGeopointFactory once when this factory
            /// object is constructed. All three Geopoint constructors call through it.
            /// </summary>
            private WinRT.IObjectReference _obj = WinRT.ActivationFactory<Geopoint>.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeopointFactory).GetHelperType()));
            private nint ThisPtr => _obj.ThisPtr;
            public _IGeopointFactory() { }
            /// <summary>
            /// The one shared factory wrapper, created by the static initializer before Instance is
            /// first read, so activation happens once per process rather than once per point.
            /// </summary>
            private static _IGeopointFactory _instance = new _IGeopointFactory();
            internal static _IGeopointFactory Instance => _instance;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false here, whereas the Geopoint wrapper reports true for the same property.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Same CompareExchange publish-once pattern as Geopoint's caches, applied to the
            /// factory's own interface cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Same publish-once pattern for the factory's additional type data.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Read-only wrapper for a position reading. It has no public constructor, so instances come
    /// only from native pointers via FromAbi or from the internal objRef constructor.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geoposition))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeoposition))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class Geoposition : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Geoposition>
    {
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Cache for the IGeoposition2 view, needed only by VenueData. It is volatile for the same
        /// cross-thread publication reason as Geopoint's IGeoshape cache.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Devices_Geolocation_IGeoposition2 = null;
        /// <summary>
        /// Native pointer used for equality and hashing; it is _inner's pointer once the
        /// constructor has set _inner.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoposition => _inner;
        private WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeoposition2()
        {
            // Queries IGeoposition2 and stores the result only if no other thread stored one
            // first. The return value is always the stored reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Devices_Geolocation_IGeoposition2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeoposition2).GetHelperType())), null);
            return ___objRef_global__Windows_Devices_Geolocation_IGeoposition2;
        }
        /// <summary>
        /// Returns the cached reference when it is set; otherwise it makes it.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeoposition2 => ___objRef_global__Windows_Devices_Geolocation_IGeoposition2 ?? Make___objRef_global__Windows_Devices_Geolocation_IGeoposition2();
        private global::Windows.Devices.Geolocation.IGeoposition _default => null;
        /// <summary>
        /// A zero pointer maps to null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static Geoposition FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geoposition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the reference to IGeoposition. CivicAddress and Coordinate then use it directly.
        /// </summary>
        internal Geoposition(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeoposition).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero. Two wrappers over one native
        /// reading are equal.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.Geoposition x, global::Windows.Devices.Geolocation.Geoposition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.Devices.Geolocation.Geoposition x, global::Windows.Devices.Geolocation.Geoposition y) => !(x == y);
        public bool Equals(global::Windows.Devices.Geolocation.Geoposition other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.Geoposition that && this == that;
        /// <summary>
        /// Hash of the native pointer, consistent with the == comparison.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publishes one query-interface cache per instance, even when several threads race on
        /// first access.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// CivicAddress and Coordinate go through the primary IGeoposition reference with no extra
        /// query.
        /// </summary>
        public global::Windows.Devices.Geolocation.CivicAddress CivicAddress => global::ABI.Windows.Devices.Geolocation.IGeopositionMethods.get_CivicAddress(_objRef_global__Windows_Devices_Geolocation_IGeoposition);
        public global::Windows.Devices.Geolocation.Geocoordinate Coordinate => global::ABI.Windows.Devices.Geolocation.IGeopositionMethods.get_Coordinate(_objRef_global__Windows_Devices_Geolocation_IGeoposition);
        /// <summary>
        /// VenueData comes from the second interface, so the first read of it triggers the
        /// IGeoposition2 query.
        /// </summary>
        public global::Windows.Devices.Geolocation.VenueData VenueData => global::ABI.Windows.Devices.Geolocation.IGeoposition2Methods.get_VenueData(_objRef_global__Windows_Devices_Geolocation_IGeoposition2);

        /// <summary>
        /// Always false, leaving IInspectable as the only IID that GetInterface refuses up front.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Passes interface requests to the native reading in the same way as
        /// Geopoint.GetInterface: IInspectable is NotHandled, and any other IID depends on the
        /// TryAs HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means ppv now holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Read-only wrapper for a visit event. Unlike the other two classes it needs only its primary
    /// interface, so it has no second cached reference.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Geovisit))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeovisit))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class Geovisit : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Geovisit>
    {
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Native pointer for equality and hashing, taken from _inner once that is set.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeovisit => _inner;
        private global::Windows.Devices.Geolocation.IGeovisit _default => null;
        /// <summary>
        /// A zero pointer becomes null; any other pointer is marshaled into a managed Geovisit.
        /// </summary>
        public static Geovisit FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Geovisit>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the reference to IGeovisit. All three properties read through it.
        /// </summary>
        internal Geovisit(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeovisit).GetHelperType()));
        }
        /// <summary>
        /// Pointer identity again: wrappers over one native visit compare equal, and null equals
        /// only null.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.Geovisit x, global::Windows.Devices.Geolocation.Geovisit y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.Devices.Geolocation.Geovisit x, global::Windows.Devices.Geolocation.Geovisit y) => !(x == y);
        public bool Equals(global::Windows.Devices.Geolocation.Geovisit other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.Geovisit that && this == that;
        /// <summary>
        /// Pointer hash, matching the equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Allocates a candidate cache, keeps the first one stored and returns the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache = null;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same pattern for additional type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData = null;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// Position yields a Geoposition wrapper, so its VenueData follows the lazy query path
        /// described for that class.
        /// </summary>
        public global::Windows.Devices.Geolocation.Geoposition Position => global::ABI.Windows.Devices.Geolocation.IGeovisitMethods.get_Position(_objRef_global__Windows_Devices_Geolocation_IGeovisit);
        public global::Windows.Devices.Geolocation.VisitStateChange StateChange => global::ABI.Windows.Devices.Geolocation.IGeovisitMethods.get_StateChange(_objRef_global__Windows_Devices_Geolocation_IGeovisit);
        /// <summary>
        /// Timestamp arrives already converted to DateTimeOffset by the ABI helper.
        /// </summary>
        public global::System.DateTimeOffset Timestamp => global::ABI.Windows.Devices.Geolocation.IGeovisitMethods.get_Timestamp(_objRef_global__Windows_Devices_Geolocation_IGeovisit);

        /// <summary>
        /// Always false, so only IInspectable is turned away before the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same request flow as the other wrappers: ppv starts at zero, IInspectable is NotHandled,
        /// and any other IID is Handled only when TryAs succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT from TryAs leaves the request NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
