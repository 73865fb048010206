/*
 * Wraps a native most-recently-used storage list so managed code can call it. The native object is
 * held through three references. _inner is narrowed to IStorageItemMostRecentlyUsedList in the
 * constructor and is used for the ItemRemoved event. Two more references, for
 * IStorageItemAccessList and IStorageItemMostRecentlyUsedList2, are queried from it only when
 * first needed. The access-list members use the first lazy reference and the overloads taking a
 * RecentStorageItemVisibility use the second; each hands its reference to a static ABI helper that
 * makes the native call. Equality, hashing, the two IWinRTObject dictionaries and COM interface
 * queries work as in StorageItemAccessList.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.Storage;
using WinRT;

namespace Windows.Storage.AccessCache
{
    /// <summary>
    /// The attributes name this class's ABI helper type and its default interface, and name _inner
    /// as the field that holds the native reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageItemMostRecentlyUsedList))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageItemMostRecentlyUsedList : global::Windows.Storage.AccessCache.IStorageItemAccessList, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageItemMostRecentlyUsedList>
    {
        /// <summary>
        /// Native reference narrowed to the most-recently-used list interface; the other two
        /// references are derived from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Returns _inner unchanged; only the ItemRemoved accessors use this reference.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList => _inner;

        /// <summary>
        /// Lazily filled reference to the access-list interface; volatile, so a value stored by one
        /// thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList;
        /// <summary>
        /// Queries the native object, which NativeObject returns as _inner, for
        /// IStorageItemAccessList. CompareExchange keeps only the first stored result, so if two
        /// threads race, the later query result is not stored and both threads return the stored
        /// one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.AccessCache.IStorageItemAccessList)))), null);
            return ___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList;
        }
        /// <summary>
        /// Checks the field first so the interface query runs only while the field is still null;
        /// every access-list call below goes through this property.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList => ___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList ?? Make___objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList();

        /// <summary>
        /// Lazily filled reference to the second most-recently-used list interface, used only by
        /// the overloads that take a visibility value.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2;
        /// <summary>
        /// Same once-only pattern as the access-list reference, for
        /// IStorageItemMostRecentlyUsedList2; the query is deferred until one of the visibility
        /// overloads first runs.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedList2)))), null);
            return ___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2;
        }
        /// <summary>
        /// The null check before Make keeps the interface query to first use in the common case.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2 => ___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2 ?? Make___objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2();


        private global::Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedList _default => null;
        /// <summary>
        /// Pointer used for equality and hashing, taken from _inner when that is set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// A zero pointer yields null; any other pointer goes to MarshalInspectable, which produces
        /// the wrapper for it.
        /// </summary>
        public static StorageItemMostRecentlyUsedList FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<StorageItemMostRecentlyUsedList>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Converts objRef to the most-recently-used list interface, using the interface ID of its
        /// helper type, and keeps the result as _inner; the other two references are not queried
        /// here.
        /// </summary>
        internal StorageItemMostRecentlyUsedList(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedList))));
        }

        /// <summary>
        /// Two wrappers are equal when both hold the same native pointer; null counts as
        /// IntPtr.Zero, so two nulls are equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(StorageItemMostRecentlyUsedList x, StorageItemMostRecentlyUsedList y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageItemMostRecentlyUsedList x, StorageItemMostRecentlyUsedList y) => !(x == y);
        public bool Equals(StorageItemMostRecentlyUsedList other) => this == other;
        /// <summary>
        /// An object of any other type, including null, is unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is StorageItemMostRecentlyUsedList other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Both lazily queried references above are derived from this reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Once-only creation: CompareExchange stores the dictionary only if the field is still
        /// null, and every racing thread returns whichever dictionary was stored.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same pattern for the per-type data dictionary that the WinRT runtime attaches to this
        /// object.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Volatile, so the dictionaries published above are visible to lock-free reads on other
        /// threads.
        /// </summary>
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        /// <summary>
        /// Each accessor asks the ABI helper for the ItemRemoved event source, passing _inner's
        /// reference and this wrapper, and gets back a pair of delegates: Item1 subscribes the
        /// handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, global::Windows.Storage.AccessCache.ItemRemovedEventArgs> ItemRemoved
        {
            add => global::ABI.Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedListMethods.Get_ItemRemoved(_objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList, this).Item1(value);
            remove => global::ABI.Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedListMethods.Get_ItemRemoved(_objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList, this).Item2(value);
        }
        /// <summary>
        /// Goes through the lazily queried access-list reference rather than _inner, so the first
        /// call here triggers that interface query.
        /// </summary>
        public global::System.String Add(global::Windows.Storage.IStorageItem @file)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.Add(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, @file);
        }
        /// <summary>
        /// Explicit interface members only forward to the public ones, so both call paths share one
        /// ABI call.
        /// </summary>
        global::System.String global::Windows.Storage.AccessCache.IStorageItemAccessList.Add(global::Windows.Storage.IStorageItem @file)
        {
            return Add(@file);
        }

        /// <summary>
        /// Same as the one-argument Add, with metadata passed through to the native call.
        /// </summary>
        public global::System.String Add(global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.Add(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, @file, metadata);
        }
        global::System.String global::Windows.Storage.AccessCache.IStorageItemAccessList.Add(global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            return Add(@file, metadata);
        }

        /// <summary>
        /// The caller supplies the token and no value is returned, unlike Add, which returns a
        /// string.
        /// </summary>
        public void AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file)
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.AddOrReplace(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, @file);
        }
        void global::Windows.Storage.AccessCache.IStorageItemAccessList.AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file)
        {
            AddOrReplace(token, @file);
        }

        /// <summary>
        /// Adds a metadata string to the arguments of the previous overload.
        /// </summary>
        public void AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.AddOrReplace(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, @file, metadata);
        }
        void global::Windows.Storage.AccessCache.IStorageItemAccessList.AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            AddOrReplace(token, @file, metadata);
        }

        /// <summary>
        /// Hands back the native IAsyncOperation without awaiting it; the result arrives through
        /// that operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> GetItemAsync(global::System.String token)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetItemAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetItemAsync(global::System.String token)
        {
            return GetItemAsync(token);
        }

        /// <summary>
        /// Same as GetItemAsync, with the operation typed to StorageFile.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileAsync(global::System.String token)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetFileAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetFileAsync(global::System.String token)
        {
            return GetFileAsync(token);
        }

        /// <summary>
        /// Same as GetItemAsync, with the operation typed to StorageFolder.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetFolderAsync(global::System.String token)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetFolderAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetFolderAsync(global::System.String token)
        {
            return GetFolderAsync(token);
        }

        /// <summary>
        /// This overload and the two after it also pass an AccessCacheOptions value straight
        /// through to the native call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> GetItemAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetItemAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetItemAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return GetItemAsync(token, options);
        }

        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetFileAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetFileAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return GetFileAsync(token, options);
        }

        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetFolderAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.GetFolderAsync(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.AccessCache.IStorageItemAccessList.GetFolderAsync(global::System.String token, global::Windows.Storage.AccessCache.AccessCacheOptions options)
        {
            return GetFolderAsync(token, options);
        }

        /// <summary>
        /// Forwards the token to the native Remove through the access-list reference.
        /// </summary>
        public void Remove(global::System.String token)
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.Remove(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token);
        }
        void global::Windows.Storage.AccessCache.IStorageItemAccessList.Remove(global::System.String token)
        {
            Remove(token);
        }

        /// <summary>
        /// Answered by the native list on each call; no result is kept here.
        /// </summary>
        public global::System.Boolean ContainsItem(global::System.String token)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.ContainsItem(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token);
        }
        global::System.Boolean global::Windows.Storage.AccessCache.IStorageItemAccessList.ContainsItem(global::System.String token)
        {
            return ContainsItem(token);
        }

        /// <summary>
        /// Empties the native list in a single ABI call.
        /// </summary>
        public void Clear()
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.Clear(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);
        }
        void global::Windows.Storage.AccessCache.IStorageItemAccessList.Clear()
        {
            Clear();
        }

        /// <summary>
        /// Returns the native list's Boolean answer for the given item.
        /// </summary>
        public global::System.Boolean CheckAccess(global::Windows.Storage.IStorageItem @file)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.CheckAccess(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, @file);
        }
        global::System.Boolean global::Windows.Storage.AccessCache.IStorageItemAccessList.CheckAccess(global::Windows.Storage.IStorageItem @file)
        {
            return CheckAccess(@file);
        }

        /// <summary>
        /// Both the interface Entries and the public Entries read the native view on each access;
        /// nothing is cached.
        /// </summary>
        global::Windows.Storage.AccessCache.AccessListEntryView global::Windows.Storage.AccessCache.IStorageItemAccessList.Entries => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_Entries(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        global::System.UInt32 global::Windows.Storage.AccessCache.IStorageItemAccessList.MaximumItemsAllowed => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_MaximumItemsAllowed(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        /// <summary>
        /// The visibility overloads are public only and use the second interface reference, so the
        /// first call here triggers its query; file, metadata and visibility are passed through
        /// unchanged.
        /// </summary>
        public global::System.String Add(global::Windows.Storage.IStorageItem @file, global::System.String metadata, global::Windows.Storage.AccessCache.RecentStorageItemVisibility visibility)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedList2Methods.Add(_objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2, @file, metadata, visibility);
        }

        /// <summary>
        /// Sends a caller-chosen token together with metadata and visibility through the same
        /// second-interface reference.
        /// </summary>
        public void AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file, global::System.String metadata, global::Windows.Storage.AccessCache.RecentStorageItemVisibility visibility)
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemMostRecentlyUsedList2Methods.AddOrReplace(_objRef_global__Windows_Storage_AccessCache_IStorageItemMostRecentlyUsedList2, token, @file, metadata, visibility);
        }

        public global::Windows.Storage.AccessCache.AccessListEntryView Entries => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_Entries(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        /// <summary>
        /// Fetched from the native object on every read.
        /// </summary>
        public global::System.UInt32 MaximumItemsAllowed => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_MaximumItemsAllowed(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);
        /// <summary>
        /// Always false, so GetInterface never declines an interface on this basis.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM interface queries on this managed object by asking the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first so ppv stays zero on every NotHandled return.
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
