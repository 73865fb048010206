/*
 * Wraps a native Windows Runtime object and exposes a Folder property plus
 * CreateModifiedSinceQuery, which returns the item query result wrapper for items changed since a
 * given time. Both forward through the one interface reference stored in _inner by the
 * constructor. Equality and hashing use that reference's native pointer. Interface-lookup and
 * type-data caches are created lazily for the runtime, and ICustomQueryInterface forwards COM
 * interface requests, other than IInspectable, to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Storage.Search;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetails))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageLibraryContentChangedTriggerDetails : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageLibraryContentChangedTriggerDetails>
    {
        /// <summary>
        /// Holds the narrowed native reference set in the constructor. Every forwarding member,
        /// ThisPtr and NativeObject read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// This raw pointer is what ==, Equals and GetHashCode compare.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IStorageLibraryContentChangedTriggerDetails => _inner;
        private IStorageLibraryContentChangedTriggerDetails _default => null;
        public static StorageLibraryContentChangedTriggerDetails FromAbi(IntPtr thisPtr)
        {
            // A zero pointer maps straight to null, so the marshaler only ever sees a live native
            // object.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<StorageLibraryContentChangedTriggerDetails>.FromAbi(thisPtr);
        }
        internal StorageLibraryContentChangedTriggerDetails(global::WinRT.IObjectReference objRef)
        {
            // Stores the result of As rather than objRef, so ThisPtr and every call use this
            // interface's pointer.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetails))));
        }
        /// <summary>
        /// Null operands count as IntPtr.Zero. Two nulls compare equal, a null and a live wrapper
        /// do not, and live wrappers are equal only when their native pointers match.
        /// </summary>
        public static unsafe bool operator ==(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails x, global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails y) => (((object)x is not null) ? x.ThisPtr : IntPtr.Zero) == (((object)y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static unsafe bool operator !=(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails x, global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails y) => !(x == y);
        public unsafe bool Equals(global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails other) => this == other;
        public override unsafe bool Equals(object obj) => obj is global::Windows.Storage.Search.StorageLibraryContentChangedTriggerDetails that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The dictionary is published once through CompareExchange. A racing thread's extra
            // allocation is discarded, and both threads return the stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The runtime reads this cache of interface references, which is created on first access.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// lastQueryTime passes through unchanged. The result is the StorageItemQueryResult wrapper
        /// type, so callers can page the changed items with GetItemsAsync or count them with
        /// GetItemCountAsync.
        /// </summary>
        public unsafe global::Windows.Storage.Search.StorageItemQueryResult CreateModifiedSinceQuery(global::System.DateTimeOffset lastQueryTime) => global::ABI.Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetailsMethods.CreateModifiedSinceQuery(_objRef_global__Windows_Storage_Search_IStorageLibraryContentChangedTriggerDetails, lastQueryTime);
        /// <summary>
        /// Calls the native getter on every read, with no caching in this class.
        /// </summary>
        public unsafe global::Windows.Storage.StorageFolder Folder => global::ABI.Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetailsMethods.get_Folder(_objRef_global__Windows_Storage_Search_IStorageLibraryContentChangedTriggerDetails);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Returns false for every IID, so the only request GetInterface declines up front is
            // IInspectable.
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts cleared, so every NotHandled result carries a null pointer.
            ppv = default;
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports an HRESULT. A non-negative value returns Handled with ppv filled in,
            // and a negative value falls through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
