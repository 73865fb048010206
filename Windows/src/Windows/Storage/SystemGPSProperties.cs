/*
 * Wraps a native Windows Runtime object that exposes GPS coordinates as two strings, and fetches
 * each string through the ABI helper using the ISystemGPSProperties reference in _inner. No
 * factory is shown here: instances come from FromAbi or from the internal constructor. Identity
 * follows the native pointer, and the two type-handle dictionaries are created on demand with a
 * compare-exchange.
 */
#pragma warning disable
namespace Windows.Storage
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemGPSProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemGPSProperties))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SystemGPSProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SystemGPSProperties>
    {
        /// <summary>
        /// The queried ISystemGPSProperties reference. Both coordinate getters, NativeObject and
        /// the pointer used for equality all read it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode.
        /// </summary>
        private nint ThisPtr { get => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemGPSProperties { get => _inner; }
        private global::Windows.Storage.ISystemGPSProperties _default { get => null; }
        /// <summary>
        /// Returns null for a zero pointer; otherwise the result of MarshalInspectable is cast to
        /// this class.
        /// </summary>
        public static global::Windows.Storage.SystemGPSProperties FromAbi(nint thisPtr) => thisPtr != default ? (global::Windows.Storage.SystemGPSProperties)global::WinRT.MarshalInspectable<global::Windows.Storage.SystemGPSProperties>.FromAbi(thisPtr) : null;
        internal SystemGPSProperties(WinRT.IObjectReference objRef)
        {
            // Narrows objRef to ISystemGPSProperties by the IID taken from the interface's helper
            // type, so _inner always refers to that interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemGPSProperties))));
        }
        /// <summary>
        /// Null sides become pointer 0 before comparing: null == null is true, and null against a
        /// wrapper with a non-zero pointer is false.
        /// </summary>
        public static bool operator ==(SystemGPSProperties x, SystemGPSProperties y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SystemGPSProperties x, SystemGPSProperties y) => !(x == y);
        public bool Equals(SystemGPSProperties other) => this == other;
        public override bool Equals(object obj) => obj is SystemGPSProperties other && this == other;
        /// <summary>
        /// Uses the compared pointer, so objects that are equal always produce the same hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if none exists yet; a thread that loses the race
            // gets the winner's dictionary from the return that follows.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Interface-reference cache read through IWinRTObject; its first read allocates it.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same single-winner publication as the interface cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Extra per-type data store, created on its first read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each read crosses to the native object again; the string is not stored on this wrapper.
        /// </summary>
        public string LatitudeDecimal => global::ABI.Windows.Storage.ISystemGPSPropertiesMethods.get_LatitudeDecimal(_objRef_global__Windows_Storage_ISystemGPSProperties);
        public string LongitudeDecimal => global::ABI.Windows.Storage.ISystemGPSPropertiesMethods.get_LongitudeDecimal(_objRef_global__Windows_Storage_ISystemGPSProperties);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so only the IInspectable check can stop GetInterface early.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves ppv at zero.
            ppv = default;
            // IInspectable is left to the runtime's own handling and is not forwarded to the
            // native object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // holds that interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
