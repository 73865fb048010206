/*
 * Wraps a native Windows Runtime folder-information object and exposes it through the .NET folder,
 * item, property, query, provider and bulk-access interfaces. The constructor casts the incoming
 * reference to IStorageItemInformation and keeps it in _inner. Every other interface pointer is
 * fetched from that native object the first time one of its members is used. It is then cached in
 * a volatile field, published with Interlocked.CompareExchange so that concurrent first calls
 * settle on one stored reference. Each public member forwards to a static helper in the matching
 * ABI ...Methods class, passing the cached reference for that interface, and each explicit
 * interface member calls the public one or the same helper. Equality and hashing go by the native
 * pointer, and COM interface queries on the wrapper are answered by querying the native object.
 */
namespace Windows.Storage.BulkAccess
{
    /// <summary>
    /// ObjectReferenceWrapper names _inner as the field that holds the native reference.
    /// ProjectedRuntimeClass names IStorageItemInformation as the default interface, the one _inner
    /// is cast to in the constructor. WindowsRuntimeHelperType points at the ABI type used when
    /// instances cross the native boundary.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.BulkAccess.FolderInformation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FolderInformation : global::Windows.Storage.BulkAccess.IStorageItemInformation, global::Windows.Storage.IStorageFolder, global::Windows.Storage.IStorageItem, global::Windows.Storage.IStorageItemProperties, global::Windows.Storage.Search.IStorageFolderQueryOperations, global::Windows.Storage.IStorageItem2, global::Windows.Storage.IStorageFolder2, global::Windows.Storage.IStorageItemPropertiesWithProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FolderInformation>
    {
        /// <summary>
        /// Holds the IStorageItemInformation reference made in the constructor and is also what
        /// NativeObject returns. Every lazy As lookup and every TryAs in GetInterface therefore
        /// starts from it. No shown code assigns it after construction.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer of the IStorageItemInformation interface, used by ==, != and
        /// GetHashCode. The fallback branch reads NativeObject, which returns this same _inner
        /// field.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// No lazy lookup is needed for this interface, because the constructor already cast the
        /// object to it; all IStorageItemInformation members read _inner through this alias.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation => _inner;
        /// <summary>
        /// Stays null until the first IStorageFolder member call. It is volatile so that a
        /// reference published by one thread is seen by reads on other threads without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFolder;
        /// <summary>
        /// Asks the native object for the IID taken from IStorageFolder's helper type.
        /// CompareExchange stores the new reference only if the field is still null, then the field
        /// is read back. For example, two threads both see null and build references A and B; the
        /// first exchange stores A, the second finds A and leaves it, and both callers return A
        /// while B is dropped.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFolder()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFolder))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFolder, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageFolder;
        }
        /// <summary>
        /// Fast path: once the field is set, it is returned with no interop call. Only a null field
        /// leads to Make and its native query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFolder => ___objRef_global__Windows_Storage_IStorageFolder ?? Make___objRef_global__Windows_Storage_IStorageFolder();
        /// <summary>
        /// Cache for the IStorageItem interface. It serves RenameAsync, DeleteAsync,
        /// GetBasicPropertiesAsync, IsOfType, and the Attributes, DateCreated, Name and Path
        /// getters.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem;
        /// <summary>
        /// Same query-then-publish steps as the IStorageFolder version. Losers of a concurrent
        /// first call return the reference stored by the winner, not their own.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItem))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageItem;
        }
        /// <summary>
        /// Returns the cached IStorageItem reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem => ___objRef_global__Windows_Storage_IStorageItem ?? Make___objRef_global__Windows_Storage_IStorageItem();
        /// <summary>
        /// Cache for IStorageItemProperties. It serves the three GetThumbnailAsync overloads and
        /// the DisplayName, DisplayType, FolderRelativeId and Properties getters.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemProperties;
        /// <summary>
        /// Same lookup and CompareExchange publish as the other Make methods, keyed on
        /// IStorageItemProperties.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemProperties()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItemProperties))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemProperties, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageItemProperties;
        }
        /// <summary>
        /// Returns the cached IStorageItemProperties reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemProperties => ___objRef_global__Windows_Storage_IStorageItemProperties ?? Make___objRef_global__Windows_Storage_IStorageItemProperties();
        /// <summary>
        /// Cache for IStorageFolderQueryOperations. Every query, indexed-state, support-check and
        /// paged retrieval member below goes through it.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations;
        /// <summary>
        /// Same lookup and CompareExchange publish as the other Make methods, keyed on
        /// IStorageFolderQueryOperations.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IStorageFolderQueryOperations))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, tmp, null);
            return ___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations;
        }
        /// <summary>
        /// Returns the cached query-operations reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations => ___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations ?? Make___objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations();
        /// <summary>
        /// Cache for IStorageItem2, used only by GetParentAsync and IsEqual.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem2;
        /// <summary>
        /// Same lookup and CompareExchange publish as the other Make methods, keyed on
        /// IStorageItem2.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem2()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItem2))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem2, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageItem2;
        }
        /// <summary>
        /// Returns the cached IStorageItem2 reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem2 => ___objRef_global__Windows_Storage_IStorageItem2 ?? Make___objRef_global__Windows_Storage_IStorageItem2();
        /// <summary>
        /// Cache for IStorageFolder2, used only by TryGetItemAsync.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFolder2;
        /// <summary>
        /// Same lookup and CompareExchange publish as the other Make methods, keyed on
        /// IStorageFolder2.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFolder2()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFolder2))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFolder2, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageFolder2;
        }
        /// <summary>
        /// Returns the cached IStorageFolder2 reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFolder2 => ___objRef_global__Windows_Storage_IStorageFolder2 ?? Make___objRef_global__Windows_Storage_IStorageFolder2();
        /// <summary>
        /// Cache for IStorageItemPropertiesWithProvider, used only by the two Provider getters.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        /// <summary>
        /// Same lookup and CompareExchange publish as the other Make methods, keyed on
        /// IStorageItemPropertiesWithProvider.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider()
        {
            WinRT.IObjectReference tmp = ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItemPropertiesWithProvider))));
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider, tmp, null);
            return ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        }
        /// <summary>
        /// Returns the cached provider-interface reference, creating it on first use.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider => ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider ?? Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider();
        private global::Windows.Storage.BulkAccess.IStorageItemInformation _default => null;
        /// <summary>
        /// A zero pointer yields null rather than a wrapper. Any other pointer is handed to
        /// MarshalInspectable to produce the managed FolderInformation for it.
        /// </summary>
        public static FolderInformation FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : WinRT.MarshalInspectable<FolderInformation>.FromAbi(thisPtr);
        /// <summary>
        /// objRef must not be null, since As is called on it directly. Only IStorageItemInformation
        /// is queried here; the other interfaces are fetched lazily when their members are first
        /// used.
        /// </summary>
        internal FolderInformation(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation))));
        }
        /// <summary>
        /// Compares native pointers, with null mapped to Zero. Two null operands are equal, and two
        /// separate wrappers over the same native IStorageItemInformation pointer are equal. For
        /// example, wrappers x and y whose ThisPtr values are both 0x1000 compare true even though
        /// they are different managed objects.
        /// </summary>
        public static bool operator ==(FolderInformation x, FolderInformation y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(FolderInformation x, FolderInformation y) => !(x == y);
        /// <summary>
        /// Routes through the pointer comparison, so a null argument is equal only when this
        /// wrapper's pointer is Zero.
        /// </summary>
        public bool Equals(FolderInformation other) => this == other;
        /// <summary>
        /// A non-FolderInformation argument, including null, fails the pattern match and returns
        /// false before any pointer is compared.
        /// </summary>
        public override bool Equals(object obj) => obj is FolderInformation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so any two wrappers that are equal produce the
        /// same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner to the WinRT layer. Each lazy interface lookup and the TryAs in
        /// GetInterface call As or TryAs on this value.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-instance cache keyed by RuntimeTypeHandle, exposed through
        /// IWinRTObject.QueryInterfaceCache. It stays null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A new dictionary is built on every call, but CompareExchange installs it only if
            // none is stored yet. A dictionary that loses the race is discarded, so every caller
            // gets the single stored instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing dictionary without allocating once it exists; only the first
        /// request goes through MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        /// <summary>
        /// Second lazily created per-instance dictionary, keyed by RuntimeTypeHandle with object
        /// values, exposed as IWinRTObject.AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once step as the query-interface cache: a dictionary that loses the
            // race is dropped and the stored one is returned.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        /// <summary>
        /// Each add or remove calls Get_PropertiesUpdated with the interface reference and this
        /// wrapper, then invokes Item1 of the result to subscribe or Item2 to unsubscribe the
        /// handler.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.PropertiesUpdated
        {
            add => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_PropertiesUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item1(value);
            remove => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_PropertiesUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item2(value);
        }
        /// <summary>
        /// The public event only casts to the interface and reuses its accessors, so a handler
        /// added through either path can be removed through the other.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<IStorageItemInformation, object> PropertiesUpdated
        {
            add => ((global::Windows.Storage.BulkAccess.IStorageItemInformation)this).PropertiesUpdated += value;
            remove => ((global::Windows.Storage.BulkAccess.IStorageItemInformation)this).PropertiesUpdated -= value;
        }
        /// <summary>
        /// Same Item1 add / Item2 remove pattern as PropertiesUpdated, using the thumbnail event
        /// accessor pair.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.ThumbnailUpdated
        {
            add => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_ThumbnailUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item1(value);
            remove => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_ThumbnailUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item2(value);
        }
        /// <summary>
        /// Forwards to the explicit ThumbnailUpdated accessors, so both views share one
        /// subscription path.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<IStorageItemInformation, object> ThumbnailUpdated
        {
            add => ((global::Windows.Storage.BulkAccess.IStorageItemInformation)this).ThumbnailUpdated += value;
            remove => ((global::Windows.Storage.BulkAccess.IStorageItemInformation)this).ThumbnailUpdated -= value;
        }
        /// <summary>
        /// These interface getters keep nothing in the wrapper; each read makes a fresh native call
        /// through _inner, so two reads in a row cost two calls.
        /// </summary>
        global::Windows.Storage.FileProperties.BasicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.BasicProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_BasicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.DocumentProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.DocumentProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_DocumentProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.ImageProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.ImageProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_ImageProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.MusicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.MusicProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_MusicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.StorageItemThumbnail global::Windows.Storage.BulkAccess.IStorageItemInformation.Thumbnail => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_Thumbnail(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.VideoProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.VideoProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_VideoProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        /// <summary>
        /// IStorageFolder members from here to GetItemsAsync() use the lazily fetched
        /// IStorageFolder reference. The first one called on an instance pays for that interface
        /// query. Each returns the native async operation as is, and completion is left to the
        /// caller.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CreateFileAsync(string desiredName) => ABI.Windows.Storage.IStorageFolderMethods.CreateFileAsync(_objRef_global__Windows_Storage_IStorageFolder, desiredName);
        /// <summary>
        /// Explicit implementation calls the public overload, so interface callers and class
        /// callers take the same path.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFolder.CreateFileAsync(string desiredName) => CreateFileAsync(desiredName);
        /// <summary>
        /// desiredName and the CreationCollisionOption value are passed unchanged to the native
        /// overload.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CreateFileAsync(string desiredName, global::Windows.Storage.CreationCollisionOption options) => ABI.Windows.Storage.IStorageFolderMethods.CreateFileAsync(_objRef_global__Windows_Storage_IStorageFolder, desiredName, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFolder.CreateFileAsync(string desiredName, global::Windows.Storage.CreationCollisionOption options) => CreateFileAsync(desiredName, options);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> CreateFolderAsync(string desiredName) => ABI.Windows.Storage.IStorageFolderMethods.CreateFolderAsync(_objRef_global__Windows_Storage_IStorageFolder, desiredName);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageFolder.CreateFolderAsync(string desiredName) => CreateFolderAsync(desiredName);
        /// <summary>
        /// Folder-creation overload with a collision option; like the file version, it adds no
        /// checks of its own.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> CreateFolderAsync(string desiredName, global::Windows.Storage.CreationCollisionOption options) => ABI.Windows.Storage.IStorageFolderMethods.CreateFolderAsync(_objRef_global__Windows_Storage_IStorageFolder, desiredName, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageFolder.CreateFolderAsync(string desiredName, global::Windows.Storage.CreationCollisionOption options) => CreateFolderAsync(desiredName, options);
        /// <summary>
        /// The name is passed through without validation; any failure surfaces through the returned
        /// async operation or the native call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileAsync(string name) => ABI.Windows.Storage.IStorageFolderMethods.GetFileAsync(_objRef_global__Windows_Storage_IStorageFolder, name);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFolder.GetFileAsync(string name) => GetFileAsync(name);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetFolderAsync(string name) => ABI.Windows.Storage.IStorageFolderMethods.GetFolderAsync(_objRef_global__Windows_Storage_IStorageFolder, name);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageFolder.GetFolderAsync(string name) => GetFolderAsync(name);
        /// <summary>
        /// Returns the item as the IStorageItem interface, leaving the caller to test whether it is
        /// a file or a folder.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> GetItemAsync(string name) => ABI.Windows.Storage.IStorageFolderMethods.GetItemAsync(_objRef_global__Windows_Storage_IStorageFolder, name);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> global::Windows.Storage.IStorageFolder.GetItemAsync(string name) => GetItemAsync(name);
        /// <summary>
        /// This parameterless overload goes through IStorageFolder, while the CommonFileQuery
        /// overloads further down go through IStorageFolderQueryOperations. Changing one does not
        /// affect the other.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> GetFilesAsync() => ABI.Windows.Storage.IStorageFolderMethods.GetFilesAsync(_objRef_global__Windows_Storage_IStorageFolder);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> global::Windows.Storage.IStorageFolder.GetFilesAsync() => GetFilesAsync();
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> GetFoldersAsync() => ABI.Windows.Storage.IStorageFolderMethods.GetFoldersAsync(_objRef_global__Windows_Storage_IStorageFolder);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> global::Windows.Storage.IStorageFolder.GetFoldersAsync() => GetFoldersAsync();
        /// <summary>
        /// Parameterless item listing goes through IStorageFolder; the paged
        /// GetItemsAsync(startIndex, maxItemsToRetrieve) below uses the query-operations interface
        /// instead.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>> GetItemsAsync() => ABI.Windows.Storage.IStorageFolderMethods.GetItemsAsync(_objRef_global__Windows_Storage_IStorageFolder);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>> global::Windows.Storage.IStorageFolder.GetItemsAsync() => GetItemsAsync();
        /// <summary>
        /// Item-level operations from here to IsOfType use the IStorageItem reference, which is
        /// fetched separately from the IStorageFolder one.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RenameAsync(string desiredName) => ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(string desiredName) => RenameAsync(desiredName);
        /// <summary>
        /// NameCollisionOption is passed through unchanged to the native rename overload.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RenameAsync(string desiredName, global::Windows.Storage.NameCollisionOption option) => ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName, option);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(string desiredName, global::Windows.Storage.NameCollisionOption option) => RenameAsync(desiredName, option);
        public global::Windows.Foundation.IAsyncAction DeleteAsync() => ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync() => DeleteAsync();
        /// <summary>
        /// StorageDeleteOption is passed through unchanged; the parameterless overload calls the
        /// native method without an option.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction DeleteAsync(global::Windows.Storage.StorageDeleteOption option) => ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem, option);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync(global::Windows.Storage.StorageDeleteOption option) => DeleteAsync(option);
        /// <summary>
        /// Asynchronous fetch through IStorageItem, separate from the synchronous BasicProperties
        /// getter, which reads through IStorageItemInformation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> GetBasicPropertiesAsync() => ABI.Windows.Storage.IStorageItemMethods.GetBasicPropertiesAsync(_objRef_global__Windows_Storage_IStorageItem);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> global::Windows.Storage.IStorageItem.GetBasicPropertiesAsync() => GetBasicPropertiesAsync();
        /// <summary>
        /// Synchronous native call whose bool result is returned directly.
        /// </summary>
        public bool IsOfType(global::Windows.Storage.StorageItemTypes type) => ABI.Windows.Storage.IStorageItemMethods.IsOfType(_objRef_global__Windows_Storage_IStorageItem, type);
        bool global::Windows.Storage.IStorageItem.IsOfType(global::Windows.Storage.StorageItemTypes type) => IsOfType(type);
        /// <summary>
        /// These four explicit getters call the same native helpers as the public Attributes,
        /// DateCreated, Name and Path properties further down, so the class view and the interface
        /// view give identical results.
        /// </summary>
        global::Windows.Storage.FileAttributes global::Windows.Storage.IStorageItem.Attributes => ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
        global::System.DateTimeOffset global::Windows.Storage.IStorageItem.DateCreated => ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
        string global::Windows.Storage.IStorageItem.Name => ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
        string global::Windows.Storage.IStorageItem.Path => ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
        /// <summary>
        /// The three thumbnail overloads map one-to-one onto native overloads. requestedSize is a
        /// uint, so a negative size cannot be passed.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => GetThumbnailAsync(mode);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize) => ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize) => GetThumbnailAsync(mode, requestedSize);
        /// <summary>
        /// The full overload adds ThumbnailOptions; mode, size and options are all forwarded
        /// unchanged.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => GetThumbnailAsync(mode, requestedSize, options);
        /// <summary>
        /// Display and identity strings are read from the native object on each access and are not
        /// cached.
        /// </summary>
        string global::Windows.Storage.IStorageItemProperties.DisplayName => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
        string global::Windows.Storage.IStorageItemProperties.DisplayType => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
        string global::Windows.Storage.IStorageItemProperties.FolderRelativeId => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
        global::Windows.Storage.FileProperties.StorageItemContentProperties global::Windows.Storage.IStorageItemProperties.Properties => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
        /// <summary>
        /// Query-operation members from here to IsCommonFileQuerySupported all use the
        /// IStorageFolderQueryOperations reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Search.IndexedState> GetIndexedStateAsync() => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetIndexedStateAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Search.IndexedState> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetIndexedStateAsync() => GetIndexedStateAsync();
        /// <summary>
        /// Returns a query result object built by the native side; this wrapper keeps no reference
        /// to it.
        /// </summary>
        public global::Windows.Storage.Search.StorageFileQueryResult CreateFileQuery() => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFileQuery(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations);
        global::Windows.Storage.Search.StorageFileQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFileQuery() => CreateFileQuery();
        public global::Windows.Storage.Search.StorageFileQueryResult CreateFileQuery(global::Windows.Storage.Search.CommonFileQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFileQuery(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        global::Windows.Storage.Search.StorageFileQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFileQuery(global::Windows.Storage.Search.CommonFileQuery query) => CreateFileQuery(query);
        /// <summary>
        /// The QueryOptions instance is forwarded as given; AreQueryOptionsSupported below can be
        /// called first to check it against this folder.
        /// </summary>
        public global::Windows.Storage.Search.StorageFileQueryResult CreateFileQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFileQueryWithOptions(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, queryOptions);
        global::Windows.Storage.Search.StorageFileQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFileQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => CreateFileQueryWithOptions(queryOptions);
        public global::Windows.Storage.Search.StorageFolderQueryResult CreateFolderQuery() => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFolderQuery(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations);
        global::Windows.Storage.Search.StorageFolderQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFolderQuery() => CreateFolderQuery();
        public global::Windows.Storage.Search.StorageFolderQueryResult CreateFolderQuery(global::Windows.Storage.Search.CommonFolderQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFolderQuery(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        global::Windows.Storage.Search.StorageFolderQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFolderQuery(global::Windows.Storage.Search.CommonFolderQuery query) => CreateFolderQuery(query);
        public global::Windows.Storage.Search.StorageFolderQueryResult CreateFolderQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateFolderQueryWithOptions(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, queryOptions);
        global::Windows.Storage.Search.StorageFolderQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateFolderQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => CreateFolderQueryWithOptions(queryOptions);
        /// <summary>
        /// Item queries cover files and folders together, unlike CreateFileQuery and
        /// CreateFolderQuery.
        /// </summary>
        public global::Windows.Storage.Search.StorageItemQueryResult CreateItemQuery() => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateItemQuery(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations);
        global::Windows.Storage.Search.StorageItemQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateItemQuery() => CreateItemQuery();
        public global::Windows.Storage.Search.StorageItemQueryResult CreateItemQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.CreateItemQueryWithOptions(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, queryOptions);
        global::Windows.Storage.Search.StorageItemQueryResult global::Windows.Storage.Search.IStorageFolderQueryOperations.CreateItemQueryWithOptions(global::Windows.Storage.Search.QueryOptions queryOptions) => CreateItemQueryWithOptions(queryOptions);
        /// <summary>
        /// Paged overload: startIndex and maxItemsToRetrieve are forwarded as given, and as uint
        /// values neither can be negative.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> GetFilesAsync(global::Windows.Storage.Search.CommonFileQuery query, uint startIndex, uint maxItemsToRetrieve) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetFilesAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query, startIndex, maxItemsToRetrieve);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetFilesAsync(global::Windows.Storage.Search.CommonFileQuery query, uint startIndex, uint maxItemsToRetrieve) => GetFilesAsync(query, startIndex, maxItemsToRetrieve);
        /// <summary>
        /// Unpaged CommonFileQuery overload, taking the query-operations path rather than the
        /// IStorageFolder path of GetFilesAsync().
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> GetFilesAsync(global::Windows.Storage.Search.CommonFileQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetFilesAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetFilesAsync(global::Windows.Storage.Search.CommonFileQuery query) => GetFilesAsync(query);
        /// <summary>
        /// Folder counterpart of the paged file retrieval, with the same uint paging arguments
        /// forwarded unchanged.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> GetFoldersAsync(global::Windows.Storage.Search.CommonFolderQuery query, uint startIndex, uint maxItemsToRetrieve) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetFoldersAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query, startIndex, maxItemsToRetrieve);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetFoldersAsync(global::Windows.Storage.Search.CommonFolderQuery query, uint startIndex, uint maxItemsToRetrieve) => GetFoldersAsync(query, startIndex, maxItemsToRetrieve);
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> GetFoldersAsync(global::Windows.Storage.Search.CommonFolderQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetFoldersAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFolder>> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetFoldersAsync(global::Windows.Storage.Search.CommonFolderQuery query) => GetFoldersAsync(query);
        /// <summary>
        /// Paged item listing takes no query kind, only the two uint paging values, and goes
        /// through the query-operations interface.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>> GetItemsAsync(uint startIndex, uint maxItemsToRetrieve) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.GetItemsAsync(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, startIndex, maxItemsToRetrieve);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>> global::Windows.Storage.Search.IStorageFolderQueryOperations.GetItemsAsync(uint startIndex, uint maxItemsToRetrieve) => GetItemsAsync(startIndex, maxItemsToRetrieve);
        /// <summary>
        /// Synchronous support checks; each returns the native bool result directly.
        /// </summary>
        public bool AreQueryOptionsSupported(global::Windows.Storage.Search.QueryOptions queryOptions) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.AreQueryOptionsSupported(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, queryOptions);
        bool global::Windows.Storage.Search.IStorageFolderQueryOperations.AreQueryOptionsSupported(global::Windows.Storage.Search.QueryOptions queryOptions) => AreQueryOptionsSupported(queryOptions);
        public bool IsCommonFolderQuerySupported(global::Windows.Storage.Search.CommonFolderQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.IsCommonFolderQuerySupported(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        bool global::Windows.Storage.Search.IStorageFolderQueryOperations.IsCommonFolderQuerySupported(global::Windows.Storage.Search.CommonFolderQuery query) => IsCommonFolderQuerySupported(query);
        public bool IsCommonFileQuerySupported(global::Windows.Storage.Search.CommonFileQuery query) => ABI.Windows.Storage.Search.IStorageFolderQueryOperationsMethods.IsCommonFileQuerySupported(_objRef_global__Windows_Storage_Search_IStorageFolderQueryOperations, query);
        bool global::Windows.Storage.Search.IStorageFolderQueryOperations.IsCommonFileQuerySupported(global::Windows.Storage.Search.CommonFileQuery query) => IsCommonFileQuerySupported(query);
        /// <summary>
        /// IStorageItem2 adds parent lookup and native-side identity comparison.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetParentAsync() => ABI.Windows.Storage.IStorageItem2Methods.GetParentAsync(_objRef_global__Windows_Storage_IStorageItem2);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageItem2.GetParentAsync() => GetParentAsync();
        /// <summary>
        /// Asks the native object whether item is the same storage item. This differs from ==,
        /// which only compares the wrappers' interface pointers.
        /// </summary>
        public bool IsEqual(global::Windows.Storage.IStorageItem item) => ABI.Windows.Storage.IStorageItem2Methods.IsEqual(_objRef_global__Windows_Storage_IStorageItem2, item);
        bool global::Windows.Storage.IStorageItem2.IsEqual(global::Windows.Storage.IStorageItem item) => IsEqual(item);
        /// <summary>
        /// Only member that uses IStorageFolder2.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> TryGetItemAsync(string name) => ABI.Windows.Storage.IStorageFolder2Methods.TryGetItemAsync(_objRef_global__Windows_Storage_IStorageFolder2, name);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> global::Windows.Storage.IStorageFolder2.TryGetItemAsync(string name) => TryGetItemAsync(name);
        /// <summary>
        /// The explicit getter and the public Provider property call the same native helper through
        /// the same cached reference.
        /// </summary>
        global::Windows.Storage.StorageProvider global::Windows.Storage.IStorageItemPropertiesWithProvider.Provider => ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
        /// <summary>
        /// The public properties below repeat the explicit interface getters. Each picks the
        /// interface reference that owns the value: bulk properties and Thumbnail go through
        /// _inner, while item and display values go through the lazily fetched references.
        /// </summary>
        public global::Windows.Storage.FileAttributes Attributes => ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
        /// <summary>
        /// Synchronous read through IStorageItemInformation, separate from GetBasicPropertiesAsync,
        /// which uses IStorageItem.
        /// </summary>
        public global::Windows.Storage.FileProperties.BasicProperties BasicProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_BasicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::System.DateTimeOffset DateCreated => ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
        public string DisplayName => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
        public string DisplayType => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.FileProperties.DocumentProperties DocumentProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_DocumentProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public string FolderRelativeId => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.FileProperties.ImageProperties ImageProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_ImageProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::Windows.Storage.FileProperties.MusicProperties MusicProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_MusicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public string Name => ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
        public string Path => ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
        public global::Windows.Storage.FileProperties.StorageItemContentProperties Properties => ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.StorageProvider Provider => ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
        /// <summary>
        /// Reads the thumbnail through IStorageItemInformation on every access. ThumbnailUpdated,
        /// declared above, is exposed through the same interface.
        /// </summary>
        public global::Windows.Storage.FileProperties.StorageItemThumbnail Thumbnail => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_Thumbnail(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::Windows.Storage.FileProperties.VideoProperties VideoProperties => ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_VideoProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable comparison can
        /// take the first early return.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers COM interface queries made against this managed object by forwarding them to the
        /// native object. Handled means ppv holds the pointer to hand back; NotHandled passes the
        /// query on to the runtime's default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter must be set before any return; zeroing it first means the
            // IInspectable early return reports no pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled so it is not answered from the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, where any value of zero or more is a COM success code, and
            // on success ppv carries the native interface pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed native query is reported as NotHandled rather than as a failure result.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
