/*
 * Wraps a native last-change-id object and exposes the static Unknown value, which is read from
 * the class's activation factory rather than from any instance. The statics interface on that
 * factory is queried once on first use and cached in a static field shared by all callers.
 * Instance wrappers are built from an existing native reference, narrowed to the default
 * interface. Equality, hashing and custom interface queries use that reference's pointer, and two
 * lazily created dictionaries serve the runtime's per-type data and interface caches.
 */
namespace Windows.Storage
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibraryLastChangeId))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibraryLastChangeId))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 720896u)]
    internal sealed unsafe class StorageLibraryLastChangeId :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageLibraryLastChangeId>
    {
        /// <summary>
        /// Set only by the internal constructor. The static members never touch it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Returns the activation factory viewed as interface I, so a caller can reach factory
        /// interfaces without creating an instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.Storage.StorageLibraryLastChangeId>.AsInterface<I>();

    public static ulong Unknown
        {
            get
            {
                // Each read asks the native side through the statics reference, and the value is
                // not cached here. The first read anywhere also triggers the query for the statics
                // interface.
                return global::ABI.Windows.Storage.IStorageLibraryLastChangeIdStaticsMethods.get_Unknown(_objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics);
            }
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // A racing thread may build a second dictionary, but CompareExchange keeps only the
            // first one stored, and every caller returns the stored field.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// The dictionary is created only on first access by the runtime.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The native pointer used for equality and hashing. It comes from _inner, or from
        /// NativeObject if _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryLastChangeId => _inner;
        /// <summary>
        /// Static and volatile, so one statics reference serves every thread and the Unknown
        /// getter. It stays null until first use.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics()
        {
            // Gets the class's activation factory and queries it for the statics interface by IID.
            // If two threads race, CompareExchange stores the first result and the later one is
            // not kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics, global::WinRT.ActivationFactory<global::Windows.Storage.StorageLibraryLastChangeId>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageLibraryLastChangeIdStatics)))), null);
            return ___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics => ___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics ?? Make___objRef_global__Windows_Storage_IStorageLibraryLastChangeIdStatics();

        private global::Windows.Storage.IStorageLibraryLastChangeId _default => default;

        /// <summary>
        /// Creates an <see cref="StorageLibraryLastChangeId"/> from the given <paramref name="thisPtr"/>.
        /// </summary>
        /// <param name="thisPtr">A pointer to the ABI object.</param>
        /// <returns></returns>
        public static global::Windows.Storage.StorageLibraryLastChangeId FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibraryLastChangeId>.FromAbi(thisPtr);

        internal StorageLibraryLastChangeId(global::WinRT.IObjectReference objRef)
        {
            // As narrows objRef to the default interface, so _inner holds that interface's
            // reference rather than objRef.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageLibraryLastChangeId))));
        }
        /// <summary>
        /// A null side becomes IntPtr.Zero, so null == null is true, and two non-null wrappers are
        /// equal only when they share a native pointer.
        /// </summary>
        public static bool operator ==(StorageLibraryLastChangeId x, StorageLibraryLastChangeId y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageLibraryLastChangeId x, StorageLibraryLastChangeId y) => !(x == y);
        public bool Equals(StorageLibraryLastChangeId other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is StorageLibraryLastChangeId that && this == that)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Matches ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is deferred to the runtime's default handling. No other IID is treated
            // as overridable, because IsOverridableInterface returns false.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are answered by the native object. A non-negative HRESULT means
            // supported, with ppv set; otherwise NotHandled lets the runtime try its own lookup.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
