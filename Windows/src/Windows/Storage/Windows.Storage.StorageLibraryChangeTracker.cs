/*
 * Wraps a native change-tracker object so managed code can enable, disable and reset tracking and
 * get a change reader. Each public member passes a wrapped interface reference to a static ABI
 * helper, which makes the native call. The constructor fixes the reference to the default
 * interface. The second interface, used by Enable(options) and Disable, is queried on first use
 * and then cached. Two lazily created dictionaries hold per-type data and cached interface queries
 * for the runtime. Equality, hashing and custom interface queries all work from the same native
 * pointer.
 */
namespace Windows.Storage
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibraryChangeTracker))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibraryChangeTracker))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    internal sealed unsafe class StorageLibraryChangeTracker :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageLibraryChangeTracker>
    {
        /// <summary>
        /// Holds the native object already narrowed to the tracker's default interface by the
        /// constructor. Every other member reaches the native object through this field, directly
        /// or via NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

    public global::Windows.Storage.StorageLibraryChangeReader GetChangeReader()
        {
            // The reader is whatever the native call returns. Nothing here caches it, so each call
            // goes to the native object again.
            return global::ABI.Windows.Storage.IStorageLibraryChangeTrackerMethods.GetChangeReader(_objRef_global__Windows_Storage_IStorageLibraryChangeTracker);
        }
    public void Enable()
        {
            global::ABI.Windows.Storage.IStorageLibraryChangeTrackerMethods.Enable(_objRef_global__Windows_Storage_IStorageLibraryChangeTracker);
        }
    public void Reset()
        {
            global::ABI.Windows.Storage.IStorageLibraryChangeTrackerMethods.Reset(_objRef_global__Windows_Storage_IStorageLibraryChangeTracker);
        }
    /// <summary>
    /// This overload and Disable go through the second interface. Whichever of them runs first
    /// triggers the query in Make___objRef_..._IStorageLibraryChangeTracker2, and later calls reuse
    /// the cached reference.
    /// </summary>
    public void Enable(global::Windows.Storage.StorageLibraryChangeTrackerOptions options)
        {
            global::ABI.Windows.Storage.IStorageLibraryChangeTracker2Methods.Enable(_objRef_global__Windows_Storage_IStorageLibraryChangeTracker2, options);
        }
    public void Disable()
        {
            global::ABI.Windows.Storage.IStorageLibraryChangeTracker2Methods.Disable(_objRef_global__Windows_Storage_IStorageLibraryChangeTracker2);
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // CompareExchange stores the new dictionary only while the field is still null. If two
            // threads race, one dictionary wins and the other is dropped. Reading the field
            // afterwards makes both callers return the winner rather than their own copy.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// The dictionary is created only when the runtime first asks for it, so a wrapper that
        /// never needs extra type data never allocates one.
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
        /// Gives the raw native pointer used by ==, Equals and GetHashCode. It is normally _inner's
        /// pointer, and falls back to the NativeObject reference when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChangeTracker => _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2()
        {
            // Builds the IID from the helper type of the second interface and queries the native
            // object for it. If another thread has already stored a reference, the one made here
            // is not kept and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageLibraryChangeTracker2)))), null);
            return ___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChangeTracker2 => ___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2 ?? Make___objRef_global__Windows_Storage_IStorageLibraryChangeTracker2();

        private global::Windows.Storage.IStorageLibraryChangeTracker _default => default;

        /// <summary>
        /// Creates an <see cref="StorageLibraryChangeTracker"/> from the given <paramref name="thisPtr"/>.
        /// </summary>
        /// <param name="thisPtr">A pointer to the ABI object.</param>
        /// <returns></returns>
        public static global::Windows.Storage.StorageLibraryChangeTracker FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibraryChangeTracker>.FromAbi(thisPtr);

        /// <summary>
        /// As queries objRef for the default interface, so _inner holds a reference to that
        /// interface rather than objRef itself.
        /// </summary>
        internal StorageLibraryChangeTracker(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageLibraryChangeTracker))));
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero, so x = null and y = null gives 0 == 0, which is
        /// true. Otherwise two wrappers are equal exactly when their native pointers match, even if
        /// they are distinct managed objects.
        /// </summary>
        public static bool operator ==(StorageLibraryChangeTracker x, StorageLibraryChangeTracker y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageLibraryChangeTracker x, StorageLibraryChangeTracker y) => !(x == y);
        public bool Equals(StorageLibraryChangeTracker other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is StorageLibraryChangeTracker that && this == that)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal get equal
        /// hashes.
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
            // A request for IInspectable is left to the runtime's default handling.
            // IsOverridableInterface returns false, so it adds no other case.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is put to the native object. A non-negative HRESULT means the
            // interface is supported and ppv holds its pointer; otherwise ppv stays default and
            // the runtime falls back to its own lookup.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
