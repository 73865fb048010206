/*
 * Wraps a native Windows Runtime object in a sealed .NET class and exposes it through two
 * interface views. Item paging goes through the reference stored in _inner. Count, index lookup,
 * query options, folder and the two change events go through a second reference, which is queried
 * from the same native object on first use and then cached. Equality and hashing compare native
 * interface pointers, so two wrappers over the same pointer are equal. Interface-lookup and
 * type-data caches are created lazily and handed to the runtime through IWinRTObject, and
 * ICustomQueryInterface passes most COM interface requests through to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Storage;
using Windows.Storage.Search;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.StorageItemQueryResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Search.IStorageItemQueryResult))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageItemQueryResult : global::Windows.Storage.Search.IStorageQueryResultBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageItemQueryResult>
    {
        /// <summary>
        /// Holds the native reference already narrowed by the constructor. NativeObject, ThisPtr
        /// and both GetItemsAsync overloads read it, and no shown member assigns it after
        /// construction.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until a base-interface member is first used. It is volatile so that a
        /// reference published by one thread's CompareExchange is seen by other threads without
        /// extra locking.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Search_IStorageQueryResultBase;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// This raw interface pointer is the identity that ==, Equals and GetHashCode compare.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IStorageItemQueryResult => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Search_IStorageQueryResultBase()
        {
            // CompareExchange stores the new reference only while the field is still null. If two
            // threads race, both end up with the first stored reference and the loser's result is
            // dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Search_IStorageQueryResultBase, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageQueryResultBase)))), null);
            // Returns the field rather than the freshly queried value, so every caller shares
            // whichever reference won the race.
            return ___objRef_global__Windows_Storage_Search_IStorageQueryResultBase;
        }
        /// <summary>
        /// Fast path: once the field is set, no further interface query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IStorageQueryResultBase => ___objRef_global__Windows_Storage_Search_IStorageQueryResultBase ?? Make___objRef_global__Windows_Storage_Search_IStorageQueryResultBase();
        private IStorageItemQueryResult _default => null;
        public static StorageItemQueryResult FromAbi(IntPtr thisPtr)
        {
            // A zero pointer maps to null without calling the marshaler, so a null native result
            // becomes a null wrapper.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<StorageItemQueryResult>.FromAbi(thisPtr);
        }
        internal StorageItemQueryResult(global::WinRT.IObjectReference objRef)
        {
            // Stores the result of As for the item-query interface rather than objRef itself.
            // ThisPtr is therefore that interface's pointer, and equality depends on it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageItemQueryResult))));
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero. Two nulls give Zero == Zero, which is true, and
        /// one null against a live wrapper gives false. Non-null wrappers are equal only when their
        /// pointers match, not when their contents match.
        /// </summary>
        public static unsafe bool operator ==(global::Windows.Storage.Search.StorageItemQueryResult x, global::Windows.Storage.Search.StorageItemQueryResult y) => (((object)x is not null) ? x.ThisPtr : IntPtr.Zero) == (((object)y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static unsafe bool operator !=(global::Windows.Storage.Search.StorageItemQueryResult x, global::Windows.Storage.Search.StorageItemQueryResult y) => !(x == y);
        public unsafe bool Equals(global::Windows.Storage.Search.StorageItemQueryResult other) => this == other;
        public override unsafe bool Equals(object obj) => obj is global::Windows.Storage.Search.StorageItemQueryResult that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always share a hash
        /// code.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same publish-once pattern as the base-interface reference. Only one
            // dictionary survives, even when several are allocated concurrently.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The runtime reads this cache of interface references keyed by type. It is created on
        /// first access and reused afterwards.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// startIndex and maxNumberOfItems pass through unchanged to the native call on the _inner
        /// reference.
        /// </summary>
        public unsafe global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<IStorageItem>> GetItemsAsync(uint startIndex, uint maxNumberOfItems) => global::ABI.Windows.Storage.Search.IStorageItemQueryResultMethods.GetItemsAsync(_objRef_global__Windows_Storage_Search_IStorageItemQueryResult, startIndex, maxNumberOfItems);
        public unsafe global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<IStorageItem>> GetItemsAsync() => global::ABI.Windows.Storage.Search.IStorageItemQueryResultMethods.GetItemsAsync(_objRef_global__Windows_Storage_Search_IStorageItemQueryResult);
        /// <summary>
        /// The first call to any member that uses the base interface triggers the lazy query above.
        /// Later calls reuse the cached reference.
        /// </summary>
        public unsafe global::Windows.Foundation.IAsyncOperation<uint> GetItemCountAsync() => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.GetItemCountAsync(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase);
        /// <summary>
        /// The explicit interface member delegates to the public method, so calls made through the
        /// interface and calls made on the class behave the same.
        /// </summary>
        unsafe global::Windows.Foundation.IAsyncOperation<uint> global::Windows.Storage.Search.IStorageQueryResultBase.GetItemCountAsync() => GetItemCountAsync();
        public unsafe global::Windows.Foundation.IAsyncOperation<uint> FindStartIndexAsync(object value) => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.FindStartIndexAsync(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, value);
        unsafe global::Windows.Foundation.IAsyncOperation<uint> global::Windows.Storage.Search.IStorageQueryResultBase.FindStartIndexAsync(object value) => FindStartIndexAsync(value);
        public unsafe global::Windows.Storage.Search.QueryOptions GetCurrentQueryOptions() => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.GetCurrentQueryOptions(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase);
        unsafe global::Windows.Storage.Search.QueryOptions global::Windows.Storage.Search.IStorageQueryResultBase.GetCurrentQueryOptions() => GetCurrentQueryOptions();
        public unsafe void ApplyNewQueryOptions(global::Windows.Storage.Search.QueryOptions newQueryOptions) => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.ApplyNewQueryOptions(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, newQueryOptions);
        unsafe void global::Windows.Storage.Search.IStorageQueryResultBase.ApplyNewQueryOptions(global::Windows.Storage.Search.QueryOptions newQueryOptions) => ApplyNewQueryOptions(newQueryOptions);
        public unsafe event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> ContentsChanged
        {
            // The helper receives both the base reference and this wrapper. Item1 of the returned
            // tuple subscribes the handler and Item2 unsubscribes it.
            add => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_ContentsChanged(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, this).Item1(value);
            remove => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_ContentsChanged(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, this).Item2(value);
        }
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> global::Windows.Storage.Search.IStorageQueryResultBase.ContentsChanged
        {
            // Forwards to the public event, so handlers added through the interface can be removed
            // through the class, and the reverse.
            add => ContentsChanged += value;
            remove => ContentsChanged -= value;
        }
        public unsafe event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> OptionsChanged
        {
            add => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_OptionsChanged(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, this).Item1(value);
            remove => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_OptionsChanged(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase, this).Item2(value);
        }
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> global::Windows.Storage.Search.IStorageQueryResultBase.OptionsChanged
        {
            add => OptionsChanged += value;
            remove => OptionsChanged -= value;
        }
        /// <summary>
        /// This explicit property calls the native getter separately rather than returning the
        /// public Folder.
        /// </summary>
        unsafe global::Windows.Storage.StorageFolder global::Windows.Storage.Search.IStorageQueryResultBase.Folder => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.get_Folder(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase);
        public unsafe global::Windows.Storage.StorageFolder Folder => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.get_Folder(_objRef_global__Windows_Storage_Search_IStorageQueryResultBase);
        /// <summary>
        /// Returns false for every IID, so in GetInterface the only IID diverted to NotHandled
        /// before the native query is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so both NotHandled paths report a null pointer.
            ppv = default;
            // Requests for IInspectable are declined here and left to the runtime's default
            // handling, not passed to the native object.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A non-negative value means success and ppv holds the
            // native pointer. A negative value means the interface is unsupported, and NotHandled
            // is returned with ppv still null.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
