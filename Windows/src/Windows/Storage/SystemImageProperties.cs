/*
 * Wraps a native Windows Runtime object that supplies an image's horizontal and vertical size as
 * strings, and reads each value through the ABI helper using the ISystemImageProperties reference
 * held in _inner. Instances are made from a raw pointer by FromAbi or from an object reference by
 * the internal constructor. Equality uses the native pointer, and the two dictionaries are
 * allocated lazily, with only one of them surviving a race.
 */
#pragma warning disable
namespace Windows.Storage
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemImageProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemImageProperties))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SystemImageProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SystemImageProperties>
    {
        /// <summary>
        /// ISystemImageProperties reference obtained in the constructor. The size getters,
        /// NativeObject and the identity pointer are all drawn from it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that identifies this wrapper for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr { get => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemImageProperties { get => _inner; }
        private global::Windows.Storage.ISystemImageProperties _default { get => null; }
        /// <summary>
        /// Returns null for a zero pointer instead of building a wrapper; any other pointer goes
        /// through MarshalInspectable and is cast to this class.
        /// </summary>
        public static global::Windows.Storage.SystemImageProperties FromAbi(nint thisPtr) => thisPtr != default ? (global::Windows.Storage.SystemImageProperties)global::WinRT.MarshalInspectable<global::Windows.Storage.SystemImageProperties>.FromAbi(thisPtr) : null;
        internal SystemImageProperties(WinRT.IObjectReference objRef)
        {
            // Queries objRef for the ISystemImageProperties IID derived from its helper type, so
            // the getters below always call through that interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemImageProperties))));
        }
        /// <summary>
        /// Each null side is replaced by pointer 0 before the comparison, making two nulls equal
        /// and null unequal to any wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(SystemImageProperties x, SystemImageProperties y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SystemImageProperties x, SystemImageProperties y) => !(x == y);
        public bool Equals(SystemImageProperties other) => this == other;
        public override bool Equals(object obj) => obj is SystemImageProperties other && this == other;
        /// <summary>
        /// Derived from the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a fresh dictionary only while the field is null; on a lost race the one
            // already stored is returned, and the new one is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazily created cache of interface references, keyed by type handle.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins creation as the interface cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Per-type extra data store, allocated the first time it is read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Both size getters call the native object on every access; no value is kept on this
        /// wrapper.
        /// </summary>
        public string HorizontalSize => global::ABI.Windows.Storage.ISystemImagePropertiesMethods.get_HorizontalSize(_objRef_global__Windows_Storage_ISystemImageProperties);
        public string VerticalSize => global::ABI.Windows.Storage.ISystemImagePropertiesMethods.get_VerticalSize(_objRef_global__Windows_Storage_ISystemImageProperties);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No IID counts as overridable, so only the IInspectable test decides the early
            // NotHandled.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero is the value ppv keeps on every NotHandled path.
            ppv = default;
            // IInspectable requests skip the native object and fall back to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any HRESULT of zero or more; ppv is then the interface pointer for the
            // requested IID, and the result is Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
