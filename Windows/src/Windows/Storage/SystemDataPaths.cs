/*
 * Wraps a native Windows Runtime object that reports system folder locations, and reads each
 * location as a string through the ABI helper, using the interface reference held in _inner.
 * Instances come from GetDefault, which calls a statics interface fetched lazily from the
 * activation factory, or from FromAbi when only a raw pointer is at hand. The internal constructor
 * narrows any reference it is given to the ISystemDataPaths interface. Equality and hashing follow
 * the native pointer. The statics reference and two per-instance dictionaries are built on first
 * use with a compare-exchange, so threads that race all end up sharing one instance.
 */
#pragma warning disable
namespace Windows.Storage
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemDataPaths))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemDataPaths))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class SystemDataPaths : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SystemDataPaths>
    {
        /// <summary>
        /// Reference to the ISystemDataPaths interface of the native object. It is set once in the
        /// constructor, and every property getter, NativeObject and the pointer comparisons read
        /// it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer used by the equality operators and GetHashCode, so two wrappers
        /// holding the same pointer count as equal.
        /// </summary>
        private nint ThisPtr { get => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemDataPaths { get => _inner; }
        private global::Windows.Storage.ISystemDataPaths _default { get => null; }
        public static I As<I>() => WinRT.ActivationFactory<SystemDataPaths>.AsInterface<I>();
        private static WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemDataPathsStatics
        {
            // Reads the cached statics reference and calls the Make method only while the field is
            // still null.
            get => ___objRef_global__Windows_Storage_ISystemDataPathsStatics ?? Make___objRef_global__Windows_Storage_ISystemDataPathsStatics();
        }
        /// <summary>
        /// Volatile, so a reference published by one thread is seen by readers on other threads
        /// without a lock.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_ISystemDataPathsStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_Storage_ISystemDataPathsStatics()
        {
            // CompareExchange stores the new factory reference only if the field is still null. If
            // another thread won the race, its reference stays and the one built here is dropped,
            // which is why the next line returns the field rather than the local value.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_ISystemDataPathsStatics, WinRT.ActivationFactory<SystemDataPaths>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemDataPathsStatics)))), null);
            return ___objRef_global__Windows_Storage_ISystemDataPathsStatics;
        }
        /// <summary>
        /// Calls GetDefault on the statics interface; the first call also triggers the factory
        /// lookup above.
        /// </summary>
        public static global::Windows.Storage.SystemDataPaths GetDefault() => global::ABI.Windows.Storage.ISystemDataPathsStaticsMethods.GetDefault(_objRef_global__Windows_Storage_ISystemDataPathsStatics);
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper; any other pointer is handed to
        /// MarshalInspectable and the result is cast to this class.
        /// </summary>
        public static global::Windows.Storage.SystemDataPaths FromAbi(nint thisPtr) => thisPtr != default ? (global::Windows.Storage.SystemDataPaths)global::WinRT.MarshalInspectable<global::Windows.Storage.SystemDataPaths>.FromAbi(thisPtr) : null;

        internal SystemDataPaths(WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IID derived from the helper type of
            // ISystemDataPaths, so _inner targets that interface even when objRef was obtained for
            // a different interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemDataPaths))));
        }
        /// <summary>
        /// A null operand counts as pointer 0. Two nulls are therefore equal, and null never equals
        /// a wrapper whose pointer is non-zero: with x null and y at 0x1000, the test is 0 ==
        /// 0x1000, which is false.
        /// </summary>
        public static bool operator ==(SystemDataPaths x, SystemDataPaths y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SystemDataPaths x, SystemDataPaths y) => !(x == y);
        public bool Equals(SystemDataPaths other) => this == other;
        public override bool Equals(object obj) => obj is SystemDataPaths other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same race rule as the statics reference: only the first dictionary stored survives,
            // and every caller returns that one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Per-instance cache of interface references keyed by type handle, created on first read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Per-instance store of extra data keyed by type handle, created lazily in the same way as
        /// the cache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each getter makes a new native call through _inner and caches nothing, so every read
        /// returns what the native object reports at that moment.
        /// </summary>
        public string Fonts => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_Fonts(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string ProgramData => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_ProgramData(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string Public => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_Public(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicDesktop => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicDesktop(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicDocuments => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicDocuments(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicDownloads => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicDownloads(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicMusic => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicMusic(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicPictures => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicPictures(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string PublicVideos => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_PublicVideos(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string System => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_System(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string SystemArm => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_SystemArm(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string SystemHost => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_SystemHost(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string SystemX64 => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_SystemX64(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string SystemX86 => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_SystemX86(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string UserProfiles => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_UserProfiles(_objRef_global__Windows_Storage_ISystemDataPaths);
        public string Windows => global::ABI.Windows.Storage.ISystemDataPathsMethods.get_Windows(_objRef_global__Windows_Storage_ISystemDataPaths);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No IID is treated as overridable, so the first check in GetInterface depends only on
            // the IInspectable comparison.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path; it stays zero whenever NotHandled is returned.
            ppv = default;
            // IInspectable requests are returned as NotHandled, so the runtime's default handling
            // answers them instead of the native object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success; ppv then holds
            // the native pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
