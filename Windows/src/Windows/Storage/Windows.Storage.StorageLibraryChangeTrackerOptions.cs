/*
 * Wraps a native options object whose single property, TrackChangeDetails, is read and written
 * straight through to the native side. The public constructor asks the activation factory for a
 * new native instance. It passes that instance to the internal constructor, which narrows it to
 * the options interface, and then registers the wrapper and initialises it for the runtime.
 * Wrappers for existing native objects are built instead through FromAbi or the internal
 * constructor, which skip registration. Equality and hashing use the native pointer, and two
 * lazily created dictionaries serve the runtime's per-type data and interface caches.
 */
namespace Windows.Storage
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibraryChangeTrackerOptions))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibraryChangeTrackerOptions))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 720896u)]
    internal sealed unsafe class StorageLibraryChangeTrackerOptions :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageLibraryChangeTrackerOptions>
    {
        /// <summary>
        /// Set once by the internal constructor to the options interface of the native object. The
        /// property getter, property setter, equality and interface queries all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

    public bool TrackChangeDetails
        {
            get
            {
                // Both accessors forward to the native object and store nothing here, so a read
                // always reflects the current native value, including values written through
                // another wrapper of the same object.
                return global::ABI.Windows.Storage.IStorageLibraryChangeTrackerOptionsMethods.get_TrackChangeDetails(_objRef_global__Windows_Storage_IStorageLibraryChangeTrackerOptions);
            }
            set
            {
                global::ABI.Windows.Storage.IStorageLibraryChangeTrackerOptionsMethods.set_TrackChangeDetails(_objRef_global__Windows_Storage_IStorageLibraryChangeTrackerOptions, value);
            }
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Only the first successful CompareExchange publishes a dictionary. A thread that
            // loses the race drops its own and returns the one already stored.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// The dictionary is allocated on first access rather than in the constructor, so wrappers
        /// that never use it pay nothing.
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
        /// The pointer compared by == and hashed by GetHashCode. It comes from _inner, or from
        /// NativeObject when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChangeTrackerOptions => _inner;

        private global::Windows.Storage.IStorageLibraryChangeTrackerOptions _default => default;

        /// <summary>
        /// Creates the WinRT type 'Windows.Storage.StorageLibraryChangeTrackerOptions'.
        /// </summary>
        public StorageLibraryChangeTrackerOptions() : this(global::WinRT.ActivationFactory<global::Windows.Storage.StorageLibraryChangeTrackerOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // By this point the chained constructor has set _inner from the freshly activated
            // instance, so ThisPtr is valid. The wrapper is registered against that pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs only after registration and only in this public constructor. Wrappers built
            // through the internal constructor skip both steps.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an <see cref="StorageLibraryChangeTrackerOptions"/> from the given <paramref name="thisPtr"/>.
        /// </summary>
        /// <param name="thisPtr">A pointer to the ABI object.</param>
        /// <returns></returns>
        public static global::Windows.Storage.StorageLibraryChangeTrackerOptions FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibraryChangeTrackerOptions>.FromAbi(thisPtr);

        internal StorageLibraryChangeTrackerOptions(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the options interface by the IID derived from its helper type,
            // so _inner refers to that interface, not to objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageLibraryChangeTrackerOptions))));
        }
        /// <summary>
        /// Null maps to IntPtr.Zero on either side, so two nulls are equal and a null never equals
        /// a wrapper that holds a native pointer. Two non-null wrappers match when they hold the
        /// same native pointer.
        /// </summary>
        public static bool operator ==(StorageLibraryChangeTrackerOptions x, StorageLibraryChangeTrackerOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageLibraryChangeTrackerOptions x, StorageLibraryChangeTrackerOptions y) => !(x == y);
        public bool Equals(StorageLibraryChangeTrackerOptions other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is StorageLibraryChangeTrackerOptions that && this == that)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the same pointer as ==, which keeps hashing consistent with equality.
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
            // IInspectable requests return NotHandled so the runtime's default path answers them.
            // IsOverridableInterface is always false here, so only that IID takes this branch.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For any other IID, the native object is asked directly. A non-negative HRESULT hands
            // its pointer back through ppv as Handled; a failure leaves ppv at default and returns
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
