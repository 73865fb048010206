/*
 * Wraps the native arguments of a position change. Its one data member, Position, fetches a
 * Geoposition from the native object through an ABI helper. Instances come only from native
 * pointers, through FromAbi or the internal constructor. Equality and hashing compare native
 * pointers, and GetInterface passes COM interface queries on to the wrapped object.
 */
#pragma warning disable CS0108 // disable warning about redundant 'new' keyword

namespace Windows.Devices.Geolocation
{
    /// <summary>
    /// Class implementing the following projected interfaces:
    /// <br/>
    /// <see cref="global::Windows.Devices.Geolocation.IPositionChangedEventArgs"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Devices.Geolocation.PositionChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Devices.Geolocation.IPositionChangedEventArgs))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class PositionChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PositionChangedEventArgs>
    {
        /// <summary>
        /// Holds the IPositionChangedEventArgs view of the native object that the internal
        /// constructor produced.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the interop runtime first asks for it, then published once.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that identity checks use. It is read from _inner when _inner exists.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Devices_Geolocation_IPositionChangedEventArgs => _inner;
        private global::Windows.Devices.Geolocation.IPositionChangedEventArgs _default => null;

        /// <summary>Creates a <see cref="Geolocation.PositionChangedEventArgs"/> from the specified COM types.</summary>
        /// <returns>A <see cref="Geolocation.PositionChangedEventArgs"/> instance.</returns>
        public static new global::Windows.Devices.Geolocation.PositionChangedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Devices.Geolocation.PositionChangedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the incoming reference to the position-changed interface ID, which Position
        /// depends on.
        /// </summary>
        internal PositionChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Devices.Geolocation.IPositionChangedEventArgs).GetHelperType()));

        /// <summary>
        /// Treats null as pointer 0. Two nulls compare equal, and a null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(PositionChangedEventArgs x, PositionChangedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PositionChangedEventArgs x, PositionChangedEventArgs y) => !(x == y);
        public bool Equals(PositionChangedEventArgs other) => this == other;
        public override bool Equals(object obj)
        {
            // Null and objects of other types give false.
            return obj is PositionChangedEventArgs other && this == other;
        }
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // The atomic compare-and-set keeps exactly one dictionary, even when several threads
            // reach this method at once.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
        {
            // Same single-publish creation, here for the type-data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Devices.Geolocation.Geoposition Position
        {
            // Fetched from the native object on each read rather than stored in the wrapper.
            get => global::ABI.Windows.Devices.Geolocation.IPositionChangedEventArgsMethods.get_Position(_objRef_global__Windows_Devices_Geolocation_IPositionChangedEventArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Returns false unconditionally, so the early NotHandled branch is never taken.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero first so that every failure path returns a null pointer.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

// IInspectable requests are left to default handling.
if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
{
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}

            // A non-negative HRESULT from TryAs means ppv holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The interface is unsupported, and ppv is still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
