/*
 * Wraps the native details handed over when a visit trigger fires. ReadReports passes the held
 * interface reference to an ABI helper, which returns the reports as a read-only list of Geovisit
 * values. The wrapper is built only from native pointers and cannot be created directly. Two
 * instances are equal exactly when they share a native pointer, and QueryInterface requests are
 * passed on to the wrapped object.
 */
#pragma warning disable CS0108 // disable warning about redundant 'new' keyword

namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Class implementing the following projected interfaces:
    /// <br/>
    /// <see cref="global::Windows.Devices.Geolocation.IGeovisitTriggerDetails"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.GeovisitTriggerDetails))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IGeovisitTriggerDetails))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    internal sealed class GeovisitTriggerDetails : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<GeovisitTriggerDetails>
    {
        /// <summary>
        /// The IGeovisitTriggerDetails view of the native object, set once in the internal
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created query-interface cache. It is volatile so that the dictionary, once
        /// published, is seen by all threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer behind equality and GetHashCode, taken from _inner when it is set.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IGeovisitTriggerDetails => _inner;
        private global::Windows.Devices.Geolocation.IGeovisitTriggerDetails _default => null;

        /// <summary>Creates a <see cref="Geolocation.GeovisitTriggerDetails"/> from the specified COM types.</summary>
        /// <returns>A <see cref="Geolocation.GeovisitTriggerDetails"/> instance.</returns>
        public static new global::Windows.Devices.Geolocation.GeovisitTriggerDetails FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.GeovisitTriggerDetails>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the reference to the trigger-details interface. ReadReports calls through this
        /// interface.
        /// </summary>
        internal GeovisitTriggerDetails(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IGeovisitTriggerDetails).GetHelperType()));

        /// <summary>
        /// Null becomes pointer 0 on either side, so only null equals null.
        /// </summary>
        public static bool operator ==(GeovisitTriggerDetails x, GeovisitTriggerDetails y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(GeovisitTriggerDetails x, GeovisitTriggerDetails y) => !(x == y);
        public bool Equals(GeovisitTriggerDetails other) => this == other;
        public override bool Equals(object obj)
        {
            // A pattern match filters out null and foreign types before the pointers are compared.
            return obj is GeovisitTriggerDetails other && this == other;
        }
        /// <summary>
        /// Hashes the native pointer, consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // The first dictionary to be stored wins. Later callers reuse it, and any extra
            // dictionary built during a race is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
        {
            // The type-data dictionary is created once in the same way.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Devices.Geolocation.Geovisit> ReadReports()
        {
            // Each call asks the native object again. The list is produced by the ABI helper and
            // is not cached here.
            return global::ABI.Windows.Devices.Geolocation.IGeovisitTriggerDetailsMethods.ReadReports(_objRef_global__Windows_Devices_Geolocation_IGeovisitTriggerDetails);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so GetInterface never returns at its first check.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared so that unhandled paths hand back a null pointer.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

// IInspectable is left to default handling.
if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
{
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}

            // A success HRESULT (zero or positive) means ppv now holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object rejected the interface, so the result is NotHandled with ppv at
            // zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
