/*
 * Wraps a native Windows Runtime object that reports media metadata (duration, producer,
 * publisher, subtitle, writer and year), all as strings. Each value is fetched on demand through
 * the ABI helper using the ISystemMediaProperties reference held in _inner. Wrappers come from
 * FromAbi, which maps a zero pointer to null, or from the internal constructor, which narrows the
 * reference it receives to that interface. Identity and hashing follow the native pointer, and the
 * interface cache and the type-data store are created only on first use, with a compare-exchange
 * so that concurrent callers share one instance.
 */
#pragma warning disable
namespace Windows.Storage
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemMediaProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemMediaProperties))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SystemMediaProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SystemMediaProperties>
    {
        /// <summary>
        /// ISystemMediaProperties reference obtained by the constructor. The six getters,
        /// NativeObject and the identity pointer all depend on it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer that decides equality and hashing for this wrapper.
        /// </summary>
        private nint ThisPtr { get => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemMediaProperties { get => _inner; }
        private global::Windows.Storage.ISystemMediaProperties _default { get => null; }
        /// <summary>
        /// Gives null for a zero pointer; any other pointer is marshalled and cast to this class.
        /// </summary>
        public static global::Windows.Storage.SystemMediaProperties FromAbi(nint thisPtr) => thisPtr != default ? (global::Windows.Storage.SystemMediaProperties)global::WinRT.MarshalInspectable<global::Windows.Storage.SystemMediaProperties>.FromAbi(thisPtr) : null;
        internal SystemMediaProperties(WinRT.IObjectReference objRef)
        {
            // Looks up the ISystemMediaProperties IID through its helper type and queries objRef
            // for it, so _inner refers to that interface regardless of which interface objRef was
            // for.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemMediaProperties))));
        }
        /// <summary>
        /// Treats a null operand as pointer 0. Two null wrappers are equal, while null against a
        /// wrapper at a non-zero pointer such as 0x2000 gives 0 == 0x2000, which is false.
        /// </summary>
        public static bool operator ==(SystemMediaProperties x, SystemMediaProperties y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SystemMediaProperties x, SystemMediaProperties y) => !(x == y);
        public bool Equals(SystemMediaProperties other) => this == other;
        public override bool Equals(object obj) => obj is SystemMediaProperties other && this == other;
        /// <summary>
        /// Hashes the compared pointer, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary written into the null field is kept; every thread then
            // returns that stored instance rather than its own allocation.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Interface-reference cache keyed by type handle, allocated when first read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Created under the same rule: the first writer wins, and later callers reuse its
            // dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Extra per-type data, allocated on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// These getters query the native object on each access, so two reads can differ if the
        /// native values change in between; nothing is cached here.
        /// </summary>
        public string Duration => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_Duration(_objRef_global__Windows_Storage_ISystemMediaProperties);
        public string Producer => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_Producer(_objRef_global__Windows_Storage_ISystemMediaProperties);
        public string Publisher => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_Publisher(_objRef_global__Windows_Storage_ISystemMediaProperties);
        public string SubTitle => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_SubTitle(_objRef_global__Windows_Storage_ISystemMediaProperties);
        public string Writer => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_Writer(_objRef_global__Windows_Storage_ISystemMediaProperties);
        public string Year => global::ABI.Windows.Storage.ISystemMediaPropertiesMethods.get_Year(_objRef_global__Windows_Storage_ISystemMediaProperties);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for every IID, leaving the IInspectable comparison as the only early
            // exit.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts at zero so that each NotHandled return hands back a zero pointer.
            ppv = default;
            // IInspectable is answered by the runtime's default path, not by the native object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs signals success and leaves ppv holding the
            // requested interface pointer; any failure code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
