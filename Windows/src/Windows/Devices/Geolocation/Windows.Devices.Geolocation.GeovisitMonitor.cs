/*
 * Exposes a native Windows Runtime visit monitor as a .NET class. Every instance method, event
 * accessor and property passes the interface reference held in _inner to a static helper in the
 * ABI namespace, which makes the native call. GetLastReportAsync needs no instance; it uses a
 * statics-interface reference taken once from the activation factory and then shared. Equality and
 * hashing compare native pointers, so two wrappers over the same native object are equal.
 * GetInterface answers COM QueryInterface requests by forwarding them to the wrapped object.
 */
#pragma warning disable CS0108 // disable warning about redundant 'new' keyword

namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Class implementing the following projected interfaces:
    /// <br/>
    /// <see cref="global::Windows.Devices.Geolocation.IGeovisitMonitor"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.GeovisitMonitor))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeovisitMonitor))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    internal sealed class GeovisitMonitor : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeovisitMonitor>
    {
        /// <summary>
        /// Holds the reference that the internal constructor narrowed to IGeovisitMonitor. Start,
        /// Stop, the event and MonitoringScope all read it through the alias property below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This field is volatile and starts out null. MakeQueryInterfaceCache fills it once, so
        /// threads that race on first use all get the same dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that equality and GetHashCode compare. It is read from _inner
        /// whenever _inner is set.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor => _inner;
        private global::Windows.Devices.Geolocation.IGeovisitMonitor _default => null;

        /// <summary>
        /// Creates an instance of the projected class using the default activation factory.
        /// </summary>
        public GeovisitMonitor()
            : this(global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.GeovisitMonitor>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has already stored the activated instance in _inner, so
            // ThisPtr points at live native memory here. This call registers the new wrapper with
            // the interop runtime under that pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Passes the activated reference to the interop helper's Init, with false as its
            // second argument, once registration is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Calls `QueryInterface` for the interface represented by the specified <typeparamref name="I"/>.
        /// </summary>
        /// <typeparam name="I">Any .NET interface.</typeparam>
        /// <returns>The interface from calling `QueryInterface` on this instance for the interface represented by <typeparamref name="I"/> properly projected back as <typeparamref name="I"/>.</returns>
        public static I As<I>()
        {
            // This call goes to the activation factory, not to an instance, so the interface it
            // returns belongs to the class factory.
            return global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.GeovisitMonitor>.AsInterface<I>();
        }

        /// <summary>
        /// Caches the factory's statics interface for the whole process. It stays null until a
        /// static member first needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference @___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics()
        {
            // CompareExchange stores the new reference only if the field is still null. If two
            // threads race, both return the reference that was published first, and the other one
            // is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref @___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics, global::WinRT.ActivationFactory<global::Windows.Devices.Geolocation.GeovisitMonitor>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeovisitMonitorStatics).GetHelperType())), null);
            return @___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics;
        }
        /// <summary>
        /// After the first call this is only a field read. The factory lookup happens only while
        /// the field is still null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics => @___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics ?? Make___objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics();
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Devices.Geolocation.Geovisit> GetLastReportAsync()
        {
            // A static call, so no constructed instance or _inner is involved.
            return global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorStaticsMethods.GetLastReportAsync(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitorStatics);
        }
        /// <summary>Creates a <see cref="Geolocation.GeovisitMonitor"/> from the specified COM types.</summary>
        /// <returns>A <see cref="Geolocation.GeovisitMonitor"/> instance.</returns>
        public static new global::Windows.Devices.Geolocation.GeovisitMonitor FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.GeovisitMonitor>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the given reference to the IGeovisitMonitor interface ID. Every later instance
        /// call then goes through that interface.
        /// </summary>
        internal GeovisitMonitor(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeovisitMonitor).GetHelperType()));

        /// <summary>
        /// A null operand counts as pointer 0. So two nulls are equal, and null never equals a live
        /// wrapper, because a live wrapper has a non-zero pointer.
        /// </summary>
        public static bool operator ==(GeovisitMonitor x, GeovisitMonitor y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(GeovisitMonitor x, GeovisitMonitor y) => !(x == y);
        public bool Equals(GeovisitMonitor other) => this == other;
        /// <summary>
        /// Any object of another type, and null, return false before the pointers are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is GeovisitMonitor other && this == other;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Gives the interop runtime the same reference that the instance members use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // Uses the same publish-once pattern as the statics field. A dictionary that loses the
            // race is discarded unused.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
        {
            // Creates the type-data dictionary lazily in the same race-tolerant way.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public void Start(global::Windows.Devices.Geolocation.VisitMonitoringScope value)
        {
            // Forwards the caller's scope value to the native Start without checking it here.
            global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorMethods.Start(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor, value);
        }
        public void Stop()
        {
            global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorMethods.Stop(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor);
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.GeovisitMonitor, global::Windows.Devices.Geolocation.GeovisitStateChangedEventArgs> VisitStateChanged
        {
            // The helper returns a pair of delegates bound to this wrapper as the event sender.
            // Item1 subscribes the handler and Item2 removes it, so add and remove must ask for
            // the pair for the same instance.
            add => global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorMethods.Get_VisitStateChanged(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor, this).Item1(value);
            remove => global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorMethods.Get_VisitStateChanged(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor, this).Item2(value);
        }
        public global::Windows.Devices.Geolocation.VisitMonitoringScope MonitoringScope
        {
            // Read-only, and fetched from the native object on every access rather than cached.
            get => global::ABI.Windows.Devices.Geolocation.IGeovisitMonitorMethods.get_MonitoringScope(_objRef_global__Windows_Devices_Geolocation_IGeovisitMonitor);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always returns false, so the first branch in GetInterface never returns early.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first, so every NotHandled return hands back a null pointer.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

// Leaves IInspectable requests to default handling instead of answering them from the wrapped
// object.
if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
{
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}

            // TryAs returns an HRESULT. Zero or a positive value means the native object supports
            // the interface and ppv now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A negative HRESULT means the interface is not supported, and ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
