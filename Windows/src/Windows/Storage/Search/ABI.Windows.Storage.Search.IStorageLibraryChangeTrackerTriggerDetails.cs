/*
 * Wraps a native Windows Runtime object and exposes two read-only properties, ChangeTracker and
 * Folder. Each forwards to a static helper through the single interface reference that the
 * constructor stores in _inner. Equality and hashing compare that reference's native pointer.
 * Caches for interface lookups and per-type data are created lazily for the runtime, and
 * ICustomQueryInterface passes COM interface requests, except IInspectable, through to the native
 * object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Storage;
using Windows.Storage.Search;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetails))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    internal sealed class StorageLibraryChangeTrackerTriggerDetails : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageLibraryChangeTrackerTriggerDetails>
    {
        /// <summary>
        /// Holds the native reference narrowed in the constructor. Both properties, ThisPtr and
        /// NativeObject read it, and no shown member assigns it afterwards.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// This raw pointer is the identity behind ==, Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IStorageLibraryChangeTrackerTriggerDetails => _inner;
        private IStorageLibraryChangeTrackerTriggerDetails _default => null;
        public static StorageLibraryChangeTrackerTriggerDetails FromAbi(IntPtr thisPtr)
        {
            // A zero native pointer yields a null wrapper without calling the marshaler.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<StorageLibraryChangeTrackerTriggerDetails>.FromAbi(thisPtr);
        }
        internal StorageLibraryChangeTrackerTriggerDetails(global::WinRT.IObjectReference objRef)
        {
            // Keeps the narrowed reference returned by As rather than objRef, so ThisPtr is the
            // pointer for this specific interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetails))));
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero. Two nulls are equal, one null against a live
        /// wrapper is not, and two live wrappers are equal only when their pointers match.
        /// </summary>
        public static unsafe bool operator ==(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails x, global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails y) => (((object)x is not null) ? x.ThisPtr : IntPtr.Zero) == (((object)y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static unsafe bool operator !=(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails x, global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails y) => !(x == y);
        public unsafe bool Equals(global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails other) => this == other;
        public override unsafe bool Equals(object obj) => obj is global::Windows.Storage.Search.StorageLibraryChangeTrackerTriggerDetails that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes the new dictionary only if the field is still null.
            // Concurrent first callers therefore all get the single stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The runtime uses this cache of interface references, which is built on first access.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read calls the native getter again; the result is not cached here.
        /// </summary>
        public unsafe global::Windows.Storage.Search.StorageLibraryChangeTracker ChangeTracker => global::ABI.Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetailsMethods.get_ChangeTracker(_objRef_global__Windows_Storage_Search_IStorageLibraryChangeTrackerTriggerDetails);
        public unsafe global::Windows.Storage.StorageFolder Folder => global::ABI.Windows.Storage.Search.IStorageLibraryChangeTrackerTriggerDetailsMethods.get_Folder(_objRef_global__Windows_Storage_Search_IStorageLibraryChangeTrackerTriggerDetails);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so no IID takes the overridable path.
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that both NotHandled results hand back a null pointer.
            ppv = default;
            // IInspectable requests are left to the runtime's default handling instead of being
            // forwarded.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the IID, so the
            // result is Handled with ppv set. Otherwise the result is NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
