/*
 * Wraps three Windows Runtime objects, the status-change event arguments, venue data and a
 * geolocation provider, as .NET classes. Each class holds one native object reference and forwards
 * its properties, methods and events to static helpers in the ABI namespace. A wrapper gets that
 * reference from an existing object passed to its internal constructor. The provider can also get
 * it by activating a new native instance. Equality and hashing go by the wrapped interface
 * pointer. Two per-object dictionaries are created lazily, and interface queries from native
 * callers are passed on to the wrapped object.
 */
using System;

namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Read-only wrapper whose one data member, Status, is fetched from the native object. Nothing
    /// is held on the .NET side except the reference and the two lazily built dictionaries.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.StatusChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IStatusChangedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class StatusChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.Devices.Geolocation.StatusChangedEventArgs>
    {
        /// <summary>
        /// Set once by the constructor to the IStatusChangedEventArgs interface of the native
        /// object. ThisPtr, NativeObject, the equality members and Status all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Volatile, so the getter's null check sees the dictionary that
        /// Interlocked.CompareExchange published from another thread.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw pointer of the wrapped interface, used here only for identity in ==, != and
        /// GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IStatusChangedEventArgs => _inner;
        private global::Windows.Devices.Geolocation.IStatusChangedEventArgs _default => null;
        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes through MarshalInspectable to
        /// produce the projected object.
        /// </summary>
        public static global::Windows.Devices.Geolocation.StatusChangedEventArgs FromAbi(IntPtr thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.StatusChangedEventArgs>.FromAbi(thisPtr);
        internal StatusChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the IID of the helper type behind IStatusChangedEventArgs.
            // This makes _inner point at that interface whatever interface objRef itself held, so
            // every instance compares pointers of the same interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IStatusChangedEventArgs))));
        }
        /// <summary>
        /// A null operand is mapped to IntPtr.Zero, so null == null is true. For two live wrappers
        /// the result is true only when both hold the same interface pointer, even if they are
        /// distinct .NET objects.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.StatusChangedEventArgs x, global::Windows.Devices.Geolocation.StatusChangedEventArgs y) => ((x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero));
        public static bool operator !=(global::Windows.Devices.Geolocation.StatusChangedEventArgs x, global::Windows.Devices.Geolocation.StatusChangedEventArgs y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to ==, so they share its null and pointer rules.
        /// </summary>
        public bool Equals(global::Windows.Devices.Geolocation.StatusChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.StatusChangedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. If another thread got
            // there first, its dictionary is kept and this one is dropped, so every caller returns
            // the same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path is a plain field read. Only the first access, or several racing first
        /// accesses, reach MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race rule as MakeQueryInterfaceCache: the first dictionary stored wins and
            // later ones are discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Each read calls get_Status on the native object, so the value is current rather than
        /// cached here.
        /// </summary>
        public global::Windows.Devices.Geolocation.PositionStatus Status{ get => ABI.Windows.Devices.Geolocation.IStatusChangedEventArgsMethods.get_Status(_objRef_global__Windows_Devices_Geolocation_IStatusChangedEventArgs); }
        /// <summary>
        /// Returning false means no IID is ever treated as overridable, so the first test in
        /// GetInterface reduces to the IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv must be assigned before any return. The early NotHandled exit therefore leaves
            // it zero.
            ppv = default;

            // IInspectable is answered NotHandled, leaving it to the runtime's default handling
            // instead of the wrapped object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object. A non-negative HRESULT means it
            // supports the interface and ppv holds the resulting pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Same wrapper pattern as StatusChangedEventArgs, with two string properties, Id and Level,
    /// read through IVenueData.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.VenueData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IVenueData))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class VenueData : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.Devices.Geolocation.VenueData>
    {
        /// <summary>
        /// Holds the IVenueData interface chosen by the constructor. Id and Level both pass it to
        /// their ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Used by the equality operators and GetHashCode to compare and hash VenueData instances
        /// by native pointer.
        /// </summary>
        private IntPtr ThisPtr => (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IVenueData => _inner;
        private global::Windows.Devices.Geolocation.IVenueData _default => null;
        /// <summary>
        /// Returns null for a zero pointer instead of building a wrapper around nothing.
        /// </summary>
        public static global::Windows.Devices.Geolocation.VenueData FromAbi(IntPtr thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.VenueData>.FromAbi(thisPtr);
        internal VenueData(global::WinRT.IObjectReference objRef)
        {
            // Narrows whatever reference arrives to IVenueData, so ThisPtr always names that
            // interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.IVenueData))));
        }
        /// <summary>
        /// Two VenueData wrappers over the same native IVenueData pointer are equal. A null
        /// compares equal only to another null or to a zero pointer.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.VenueData x, global::Windows.Devices.Geolocation.VenueData y) => ((x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero));
        public static bool operator !=(global::Windows.Devices.Geolocation.VenueData x, global::Windows.Devices.Geolocation.VenueData y) => !(x == y);
        public bool Equals(global::Windows.Devices.Geolocation.VenueData other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.VenueData that && this == that;
        /// <summary>
        /// Consistent with ==: equal pointers give equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy and race-tolerant. Two threads may both allocate, but only the first dictionary
            // stored survives.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // The compare value null means an existing dictionary is never replaced.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Id and Level are each fetched from the native object on every access. Two reads may
        /// differ if the native side changes.
        /// </summary>
        public string Id{ get => ABI.Windows.Devices.Geolocation.IVenueDataMethods.get_Id(_objRef_global__Windows_Devices_Geolocation_IVenueData); }
        public string Level{ get => ABI.Windows.Devices.Geolocation.IVenueDataMethods.get_Level(_objRef_global__Windows_Devices_Geolocation_IVenueData); }
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // Only IInspectable reaches this early exit, since IsOverridableInterface returns
            // false for every IID.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Queries are passed through NativeObject, which is _inner. A negative HRESULT falls
            // through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Windows.Devices.Geolocation.Provider
{
    /// <summary>
    /// Unlike the other two classes, this one has a public constructor that creates its own native
    /// object. It also exposes methods and an event in addition to properties.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.Provider.GeolocationProvider))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.Provider.IGeolocationProvider))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0xf0000u)]
    internal sealed class GeolocationProvider : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.Devices.Geolocation.Provider.GeolocationProvider>
    {
        /// <summary>
        /// Holds the IGeolocationProvider interface, whether the object was activated here or
        /// handed in.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Besides equality and hashing, the public constructor reads this pointer to register the
        /// new wrapper.
        /// </summary>
        private IntPtr ThisPtr => (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider => _inner;
        private global::Windows.Devices.Geolocation.Provider.IGeolocationProvider _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory, asking for IUnknown. It
        /// then chains to the internal constructor, which narrows that reference to
        /// IGeolocationProvider.
        /// </summary>
        public GeolocationProvider() : this(global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.Provider.GeolocationProvider>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must run after the chained constructor, because ThisPtr reads _inner, which that
            // constructor sets.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Called last, once _inner exists and the wrapper has been registered against its
            // pointer.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.Devices.Geolocation.Provider.GeolocationProvider FromAbi(IntPtr thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.Provider.GeolocationProvider>.FromAbi(thisPtr);
        /// <summary>
        /// Used directly by FromAbi-style marshalling and indirectly by the public constructor. In
        /// both cases _inner ends up as the IGeolocationProvider interface.
        /// </summary>
        internal GeolocationProvider(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Devices.Geolocation.Provider.IGeolocationProvider))));
        }
        /// <summary>
        /// Identity by interface pointer, so two wrappers over the same native provider compare
        /// equal.
        /// </summary>
        public static bool operator ==(global::Windows.Devices.Geolocation.Provider.GeolocationProvider x, global::Windows.Devices.Geolocation.Provider.GeolocationProvider y) => ((x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero));
        public static bool operator !=(global::Windows.Devices.Geolocation.Provider.GeolocationProvider x, global::Windows.Devices.Geolocation.Provider.GeolocationProvider y) => !(x == y);
        public bool Equals(global::Windows.Devices.Geolocation.Provider.GeolocationProvider other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Devices.Geolocation.Provider.GeolocationProvider that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Atomic publish: the first non-null dictionary stored stays for the object's
            // lifetime.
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
        /// Passes the position, its source and the accuracy in metres straight to the native
        /// provider and returns the status it reports. No argument is checked here.
        /// </summary>
        public global::Windows.Devices.Geolocation.Provider.LocationOverrideStatus SetOverridePosition(global::Windows.Devices.Geolocation.BasicGeoposition newPosition, global::Windows.Devices.Geolocation.PositionSource positionSource, double accuracyInMeters) => ABI.Windows.Devices.Geolocation.Provider.IGeolocationProviderMethods.SetOverridePosition(_objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider, newPosition, positionSource, accuracyInMeters);
        /// <summary>
        /// Forwards to the native provider with no arguments and no result.
        /// </summary>
        public void ClearOverridePosition() => ABI.Windows.Devices.Geolocation.Provider.IGeolocationProviderMethods.ClearOverridePosition(_objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider);
        /// <summary>
        /// Both accessors call Get_IsOverriddenChanged with the reference and this wrapper. The add
        /// accessor then invokes Item1 to subscribe the handler, and the remove accessor invokes
        /// Item2 to unsubscribe it.
        /// </summary>
        public event EventHandler<object> IsOverriddenChanged { add => ABI.Windows.Devices.Geolocation.Provider.IGeolocationProviderMethods.Get_IsOverriddenChanged(_objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider, this).Item1(value); remove => ABI.Windows.Devices.Geolocation.Provider.IGeolocationProviderMethods.Get_IsOverriddenChanged(_objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider, this).Item2(value); }
        /// <summary>
        /// Read from the native provider on each access, so it reflects calls to
        /// SetOverridePosition and ClearOverridePosition made through any reference to it.
        /// </summary>
        public bool IsOverridden{ get => ABI.Windows.Devices.Geolocation.Provider.IGeolocationProviderMethods.get_IsOverridden(_objRef_global__Windows_Devices_Geolocation_Provider_IGeolocationProvider); }
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // IInspectable is left to default handling. Every other IID is forwarded below.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success returns Handled with ppv from TryAs. Failure returns NotHandled so the
            // caller can try other handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
