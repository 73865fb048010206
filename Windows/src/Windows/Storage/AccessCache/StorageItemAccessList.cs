/*
 * Wraps a native Windows Runtime storage-item access list so managed code can call it through the
 * IStorageItemAccessList interface. The constructor queries the given object reference for that
 * interface and stores the result in _inner. Every list operation then passes that reference to a
 * static helper in the ABI namespace, which makes the native call and marshals arguments and
 * results. Each explicit interface member forwards to the matching public member, so both call
 * paths reach the same native call. Equality and hashing use the native interface pointer, and the
 * two per-instance dictionaries that IWinRTObject requires are created lazily on first use.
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
    /// The attributes tie this class to its ABI helper type and its default interface, and name
    /// _inner as the field that holds the native reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AccessCache.StorageItemAccessList))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageItemAccessList))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageItemAccessList : global::Windows.Storage.AccessCache.IStorageItemAccessList, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageItemAccessList>
    {
        /// <summary>
        /// Reference to the native object already narrowed to IStorageItemAccessList; it is set
        /// once in the constructor and every list call below uses it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Alias under the name the method bodies use; it returns _inner itself, so no further
        /// interface query happens per call.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList => _inner;


        private global::Windows.Storage.AccessCache.IStorageItemAccessList _default => null;
        /// <summary>
        /// Raw interface pointer used for equality and hashing; it is read from _inner when that is
        /// set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Turns a raw ABI pointer into a managed wrapper: a zero pointer yields null instead of a
        /// wrapper, and any other pointer is handed to MarshalInspectable, which produces the
        /// StorageItemAccessList for it.
        /// </summary>
        public static StorageItemAccessList FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<StorageItemAccessList>.FromAbi(thisPtr);
        }

        /// <summary>
        /// GetHelperType maps the projected interface to its ABI helper type, GuidGenerator derives
        /// the interface ID from it, and As queries objRef for that interface, so _inner holds a
        /// reference typed to the access-list interface rather than objRef itself.
        /// </summary>
        internal StorageItemAccessList(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.AccessCache.IStorageItemAccessList))));
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native interface pointer, even if they
        /// are distinct managed objects; a null operand counts as IntPtr.Zero, so null == null is
        /// true and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(StorageItemAccessList x, StorageItemAccessList y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageItemAccessList x, StorageItemAccessList y) => !(x == y);
        public bool Equals(StorageItemAccessList other) => this == other;
        /// <summary>
        /// Any object that is not a StorageItemAccessList, including null, compares unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is StorageItemAccessList other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports to the WinRT runtime that the native reference can be taken from this wrapper;
        /// NativeObject returns _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the query-interface cache on first access. CompareExchange stores the new
        /// dictionary only while the field is still null, so if two threads race, one dictionary is
        /// stored, the other is dropped, and both threads return the stored one.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the cache without locking and calls MakeQueryInterfaceCache only while the field
        /// is still null.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same once-only creation as MakeQueryInterfaceCache, for the per-type data dictionary
        /// that the WinRT runtime keeps on this object.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Both caches are volatile, so a dictionary published by CompareExchange on one thread is
        /// seen by lock-free reads on other threads.
        /// </summary>
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        /// <summary>
        /// Passes the item to the native Add through the ABI helper and returns the string result
        /// of that call unchanged.
        /// </summary>
        public global::System.String Add(global::Windows.Storage.IStorageItem @file)
        {
            return global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.Add(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, @file);
        }
        /// <summary>
        /// Explicit interface members like this one only forward to the public overload, so callers
        /// using the interface and callers using the class reach the same ABI call.
        /// </summary>
        global::System.String global::Windows.Storage.AccessCache.IStorageItemAccessList.Add(global::Windows.Storage.IStorageItem @file)
        {
            return Add(@file);
        }

        /// <summary>
        /// Same as Add(file), with a metadata string passed through to the native call.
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
        /// The caller supplies the token here and no value comes back, unlike Add, which returns a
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

        public void AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.AddOrReplace(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList, token, @file, metadata);
        }
        void global::Windows.Storage.AccessCache.IStorageItemAccessList.AddOrReplace(global::System.String token, global::Windows.Storage.IStorageItem @file, global::System.String metadata)
        {
            AddOrReplace(token, @file, metadata);
        }

        /// <summary>
        /// Returns the native IAsyncOperation without awaiting it, so the lookup result arrives
        /// through that operation.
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
        /// Same pattern as GetItemAsync, with the operation typed to StorageFile.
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
        /// Same pattern as GetItemAsync, with the operation typed to StorageFolder.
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
        /// This overload and the two after it also pass an AccessCacheOptions value unchanged to
        /// the native call.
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
        /// Forwards the token to the native Remove; nothing is returned.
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
        /// The answer comes from the native list; nothing is cached on the managed side, so each
        /// call crosses into native code.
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
        /// Empties the native list through a single ABI call.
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
        /// Asks the native list about the given item and returns its Boolean answer.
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
        /// Both this interface property and the public one below call get_Entries directly, so
        /// every read fetches a fresh view from the native object.
        /// </summary>
        global::Windows.Storage.AccessCache.AccessListEntryView global::Windows.Storage.AccessCache.IStorageItemAccessList.Entries => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_Entries(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        /// <summary>
        /// Read from the native object on every access and not stored here.
        /// </summary>
        global::System.UInt32 global::Windows.Storage.AccessCache.IStorageItemAccessList.MaximumItemsAllowed => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_MaximumItemsAllowed(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        public global::Windows.Storage.AccessCache.AccessListEntryView Entries => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_Entries(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);

        public global::System.UInt32 MaximumItemsAllowed => global::ABI.Windows.Storage.AccessCache.IStorageItemAccessListMethods.get_MaximumItemsAllowed(_objRef_global__Windows_Storage_AccessCache_IStorageItemAccessList);
        /// <summary>
        /// Always false, so GetInterface below never declines an interface on this basis.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM interface queries made on this managed object by forwarding them to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is an out parameter, so it is cleared first and stays zero on every NotHandled
            // return.
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's default handling instead of being answered
            // from the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // TryAs returns an HRESULT; zero or above means the native object supplied the
            // interface and ppv holds it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
