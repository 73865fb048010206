/*
 * Wraps the native arguments of a visit-state change. The only data member, Visit, is read from
 * the native object through an ABI helper each time it is accessed. Instances come only from
 * native pointers, through FromAbi or the internal constructor; no public constructor is provided.
 * Equality and hashing use the native pointer, and COM interface queries are passed on to the
 * wrapped object.
 */
#pragma warning disable CS0108 // disable warning about redundant 'new' keyword

namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Class implementing the following projected interfaces:
    /// <br/>
    /// <see cref="global::Windows.Devices.Geolocation.IGeovisitStateChangedEventArgs"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.GeovisitStateChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeovisitStateChangedEventArgs))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    internal sealed class GeovisitStateChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeovisitStateChangedEventArgs>
    {
        /// <summary>
        /// Set once by the internal constructor. It holds the IGeovisitStateChangedEventArgs view
        /// of the native object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts out null and is filled lazily, once, by MakeQueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer used for equality and hashing. It comes from _inner whenever _inner is
        /// present.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeovisitStateChangedEventArgs => _inner;
        private global::Windows.Devices.Geolocation.IGeovisitStateChangedEventArgs _default => null;

        /// <summary>Creates a <see cref="Geolocation.GeovisitStateChangedEventArgs"/> from the specified COM types.</summary>
        /// <returns>A <see cref="Geolocation.GeovisitStateChangedEventArgs"/> instance.</returns>
        public static new global::Windows.Devices.Geolocation.GeovisitStateChangedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.GeovisitStateChangedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the incoming reference to the event-args interface ID before storing it. Visit
        /// relies on that interface.
        /// </summary>
        internal GeovisitStateChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeovisitStateChangedEventArgs).GetHelperType()));

        /// <summary>
        /// Each null side becomes 0. For example, a null compared with a wrapper whose pointer is
        /// non-zero gives false, and two nulls give true.
        /// </summary>
        public static bool operator ==(GeovisitStateChangedEventArgs x, GeovisitStateChangedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(GeovisitStateChangedEventArgs x, GeovisitStateChangedEventArgs y) => !(x == y);
        public bool Equals(GeovisitStateChangedEventArgs other) => this == other;
        public override bool Equals(object obj)
        {
            // Returns false for null and for objects of any other type.
            return obj is GeovisitStateChangedEventArgs other && this == other;
        }
        /// <summary>
        /// Matches ==, so wrappers sharing a native object fall into the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // Stores the new dictionary only while the field is null, and returns whatever was
            // published, so concurrent callers agree.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
        {
            // Creates and publishes the type-data dictionary the same way.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Devices.Geolocation.Geovisit Visit
        {
            // Each read goes to the native object, so two reads can return separate Geovisit
            // wrappers.
            get => global::ABI.Windows.Devices.Geolocation.IGeovisitStateChangedEventArgsMethods.get_Visit(_objRef_global__Windows_Devices_Geolocation_IGeovisitStateChangedEventArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Constant false: no interface ID is treated as overridable.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed up front so the pointer is null on every path that is not handled.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

// Lets IInspectable fall through to default handling.
if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
{
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}

            // A non-negative HRESULT from TryAs means success and a filled ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The interface is not supported and ppv remains zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
