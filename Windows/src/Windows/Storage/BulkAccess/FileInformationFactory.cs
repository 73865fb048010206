/*
 * Wraps a Windows Runtime file-information factory object so that managed code can page through
 * the files and folders of a storage query result. Each public constructor asks the one shared
 * nested activation factory for a native instance, wraps the returned pointer in the object
 * reference kept in _inner, releases the raw pointer, and then registers this wrapper. The query
 * methods pass _inner and their arguments to the ABI helper methods and return those results.
 * Equality and hashing use the native pointer, so two managed wrappers over one native object
 * compare equal. Interface caches are created lazily, and races between threads settle on a single
 * dictionary.
 */
namespace Windows.Storage.BulkAccess {
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.BulkAccess.FileInformationFactory))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IFileInformationFactory))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class FileInformationFactory : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileInformationFactory> {
        /// <summary>
        /// The reference to the native object. Each public constructor sets it once, and every
        /// forwarding method, ThisPtr and NativeObject read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// An alias for _inner that the forwarding methods pass to the ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory => _inner;
        private IFileInformationFactory _default => (IFileInformationFactory)null;
        /// <summary>
        /// The raw interface pointer of the wrapped object. Registration, ==, Equals and
        /// GetHashCode all use this value.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Creates the factory with only a thumbnail mode. The other three public constructors
        /// repeat the same four steps with more arguments.
        /// </summary>
        public FileInformationFactory(global::Windows.Storage.Search.IStorageQueryResultBase queryResult, global::Windows.Storage.FileProperties.ThumbnailMode mode)
        {
            // The activation factory returns a raw ABI pointer, and this constructor is
            // responsible for releasing it.
            var inner = global::Windows.Storage.BulkAccess.FileInformationFactory._IFileInformationFactoryFactory.Instance.CreateWithMode(queryResult, mode);
            try
            {
                // Wraps the raw pointer in an object reference that the wrapper keeps as _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                // Runs on every path, including when wrapping throws, so the pointer returned by
                // the create call is always released here.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            // Associates this managed object with the native pointer. It must come after _inner is
            // assigned, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes setup of the reference held in _inner. It is the last step, after
            // registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Adds requestedThumbnailSize, which goes unchanged to the native create call. Otherwise
        /// it works like the first constructor.
        /// </summary>
        public FileInformationFactory(global::Windows.Storage.Search.IStorageQueryResultBase queryResult, global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedThumbnailSize)
        {
            var inner = global::Windows.Storage.BulkAccess.FileInformationFactory._IFileInformationFactoryFactory.Instance.CreateWithModeAndSize(queryResult, mode, requestedThumbnailSize);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Adds thumbnailOptions to the size and mode and passes all of them through unchanged.
        /// </summary>
        public FileInformationFactory(global::Windows.Storage.Search.IStorageQueryResultBase queryResult, global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedThumbnailSize, global::Windows.Storage.FileProperties.ThumbnailOptions thumbnailOptions)
        {
            var inner = global::Windows.Storage.BulkAccess.FileInformationFactory._IFileInformationFactoryFactory.Instance.CreateWithModeAndSizeAndOptions(queryResult, mode, requestedThumbnailSize, thumbnailOptions);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Adds delayLoad, which goes to the native call as its flags argument. The other arguments
        /// are the same as in the previous overload.
        /// </summary>
        public FileInformationFactory(global::Windows.Storage.Search.IStorageQueryResultBase queryResult, global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedThumbnailSize, global::Windows.Storage.FileProperties.ThumbnailOptions thumbnailOptions, bool delayLoad)
        {
            var inner = global::Windows.Storage.BulkAccess.FileInformationFactory._IFileInformationFactoryFactory.Instance.CreateWithModeAndSizeAndOptionsAndFlags(queryResult, mode, requestedThumbnailSize, thumbnailOptions, delayLoad);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// A zero pointer gives null instead of a wrapper. Any other pointer is marshaled to a
        /// FileInformationFactory.
        /// </summary>
        public static global::Windows.Storage.BulkAccess.FileInformationFactory FromAbi(global::System.IntPtr thisPtr) => thisPtr == (global::System.IntPtr)0 ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.BulkAccess.FileInformationFactory>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing reference by querying it for the IID of IFileInformationFactory's
        /// helper type. Unlike the public constructors, it neither registers the object nor calls
        /// Init.
        /// </summary>
        internal FileInformationFactory(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IFileInformationFactory))));
        /// <summary>
        /// Compares native pointers and treats a null side as zero. Two nulls are equal, and two
        /// distinct wrappers over the same pointer are also equal.
        /// </summary>
        public static bool operator ==(FileInformationFactory x, FileInformationFactory y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(FileInformationFactory x, FileInformationFactory y) => !(x == y);
        /// <summary>
        /// Both Equals overloads reuse ==, so they follow the same pointer rule. An object of any
        /// other type is never equal.
        /// </summary>
        public bool Equals(FileInformationFactory other) => this == other;

        public override bool Equals(object obj) => obj is FileInformationFactory other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// This wrapper can be unwrapped to the native object that _inner refers to.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange installs the new dictionary only while the field is still null. If two
        /// threads race, the loser's dictionary is discarded and both return the installed one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Declared volatile so that a thread reading it through QueryInterfaceCache sees a
        /// dictionary that another thread has already published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Uses the same lazy, race-tolerant setup as MakeQueryInterfaceCache, here for per-type
        /// data kept with the object.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Passes startIndex and maxItemsToRetrieve through with no checks here. For example, (10,
        /// 5) asks the native side for at most five items starting at index 10.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.IStorageItemInformation>> GetItemsAsync(uint startIndex, uint maxItemsToRetrieve)
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetItemsAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory, startIndex, maxItemsToRetrieve);
        }

        /// <summary>
        /// This overload takes no range, so the native side decides which items to return.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.IStorageItemInformation>> GetItemsAsync()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetItemsAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        /// <summary>
        /// Works like GetItemsAsync but yields FileInformation results, with the same range
        /// handling.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.FileInformation>> GetFilesAsync(uint startIndex, uint maxItemsToRetrieve)
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetFilesAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory, startIndex, maxItemsToRetrieve);
        }

        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.FileInformation>> GetFilesAsync()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetFilesAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        /// <summary>
        /// Works like GetItemsAsync but yields FolderInformation results.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.FolderInformation>> GetFoldersAsync(uint startIndex, uint maxItemsToRetrieve)
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetFoldersAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory, startIndex, maxItemsToRetrieve);
        }

        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.BulkAccess.FolderInformation>> GetFoldersAsync()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetFoldersAsync(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        /// <summary>
        /// Returns the native virtualized vector typed only as object. Callers must cast it to the
        /// interface they expect.
        /// </summary>
        public object GetVirtualizedItemsVector()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetVirtualizedItemsVector(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        public object GetVirtualizedFilesVector()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetVirtualizedFilesVector(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        public object GetVirtualizedFoldersVector()
        {
            return global::ABI.Windows.Storage.BulkAccess.IFileInformationFactoryMethods.GetVirtualizedFoldersVector(_objRef_global__Windows_Storage_BulkAccess_IFileInformationFactory);
        }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can send a
        /// call back to the runtime before the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM QueryInterface calls made on this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves ppv at zero.
            ppv = default;
            // IInspectable is left to the runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from the native query counts as success, and ppv then holds
            // the interface pointer. A failure falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IFileInformationFactoryFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the activation factory reference, already cast to the factory interface. The
            /// outer constructors call the Create methods on it through Instance.
            /// </summary>
            private WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Gets the activation factory for the FileInformationFactory runtime class, then
            /// queries it for the IID of IFileInformationFactoryFactory's helper type.
            /// </summary>
            public _IFileInformationFactoryFactory()
            {
                _obj = WinRT.ActivationFactory<global::Windows.Storage.BulkAccess.FileInformationFactory>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.BulkAccess.IFileInformationFactoryFactory))));
            }

            /// <summary>
            /// Built once, when the nested class is first initialized, and shared by all outer
            /// constructors. If activation throws here, callers receive a
            /// TypeInitializationException.
            /// </summary>
            private static _IFileInformationFactoryFactory _instance = new();
            internal static FileInformationFactory._IFileInformationFactoryFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer class, this factory wrapper reports that its native object cannot
            /// be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Uses the same lazy CompareExchange pattern as the outer class, applied to this
            /// factory's own cache fields.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        }
    }
}
