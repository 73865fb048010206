/*
 * Wraps a native Windows Runtime file-information object so .NET code can use it as a storage
 * file, a stream source and a property bag. The constructor narrows the incoming object reference
 * to IStorageItemInformation and keeps it in _inner, which is also the NativeObject every other
 * lookup starts from. The other eight interfaces are queried from that object only on first use
 * and cached in volatile fields through compare-exchange, so later calls reuse one reference per
 * interface. Public members forward to the ABI helper for the interface that declares them, while
 * equality and hashing compare native pointers.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 1591

namespace Windows.Storage.BulkAccess
{
    /// <summary>
    /// The attributes link this class to its ABI helper type, mark IStorageItemInformation as the
    /// projected default interface, and name _inner as the field that holds the wrapped object
    /// reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.BulkAccess.FileInformation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FileInformation : global::Windows.Storage.BulkAccess.IStorageItemInformation, global::Windows.Storage.IStorageFile, global::Windows.Storage.IStorageItem, global::Windows.Storage.Streams.IRandomAccessStreamReference, global::Windows.Storage.Streams.IInputStreamReference, global::Windows.Storage.IStorageItemProperties, global::Windows.Storage.IStorageItem2, global::Windows.Storage.IStorageItemPropertiesWithProvider, global::Windows.Storage.IStorageFilePropertiesWithAvailability, global::Windows.Storage.IStorageFile2, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileInformation>
    {
        /// <summary>
        /// Set once in the constructor and never reassigned here, so it holds the
        /// IStorageItemInformation reference for the object's whole life. It is returned as
        /// NativeObject, which makes it the source for every lazy interface query and for
        /// GetInterface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer behind the wrapper, used only for identity: the equality operators
        /// and GetHashCode compare and hash this value rather than any managed state.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The default interface needs no extra query, because the constructor already narrowed
        /// _inner to IStorageItemInformation. All events and the information properties read
        /// through this reference directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation => _inner;
        /// <summary>
        /// Cache for the IStorageFile reference. It stays null until the first file operation and
        /// is volatile, so a value stored by one thread is seen by others without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFile; 
        /// <summary>
        /// Queries NativeObject for IStorageFile, using the IID derived from the interface's helper
        /// type, and stores the result only if the field is still null. Two racing threads may each
        /// perform the query, but the field is read back after the exchange, so both return the one
        /// reference that won.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFile()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFile, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageFile).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageFile;
        }
        /// <summary>
        /// Fast path: a non-null cache is returned as is, and only the first access pays for the
        /// native interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFile => ___objRef_global__Windows_Storage_IStorageFile is null ? Make___objRef_global__Windows_Storage_IStorageFile(): ___objRef_global__Windows_Storage_IStorageFile;
        /// <summary>
        /// Cache for the IInputStreamReference reference. Within this class only
        /// OpenSequentialReadAsync reads it, so it is never queried unless a sequential read is
        /// requested.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IInputStreamReference; 
        /// <summary>
        /// Same compare-exchange pattern as the IStorageFile cache: the first stored reference
        /// wins, and every caller returns whatever the field holds after the exchange.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStreamReference()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStreamReference, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IInputStreamReference).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStreamReference;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStreamReference => ___objRef_global__Windows_Storage_Streams_IInputStreamReference is null ? Make___objRef_global__Windows_Storage_Streams_IInputStreamReference(): ___objRef_global__Windows_Storage_Streams_IInputStreamReference;
        /// <summary>
        /// Cache for the IRandomAccessStreamReference reference. Only OpenReadAsync uses it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference; 
        /// <summary>
        /// Queries the random-access stream reference interface and installs it only if no other
        /// thread has already done so. It then returns the field's value.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IRandomAccessStreamReference).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference => ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference is null ? Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference(): ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference;
        /// <summary>
        /// Cache for the IStorageItem reference. Rename, delete, GetBasicPropertiesAsync, IsOfType
        /// and the Attributes, DateCreated, Name and Path properties all go through it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem; 
        /// <summary>
        /// Lazily queries IStorageItem from the native object. The field is re-read after
        /// CompareExchange, so concurrent first calls agree on one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageItem).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageItem;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem => ___objRef_global__Windows_Storage_IStorageItem is null ? Make___objRef_global__Windows_Storage_IStorageItem(): ___objRef_global__Windows_Storage_IStorageItem;
        /// <summary>
        /// Cache for the IStorageItemProperties reference. It backs the GetThumbnailAsync overloads
        /// and the DisplayName, DisplayType, FolderRelativeId and Properties reads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemProperties; 
        /// <summary>
        /// Installs the IStorageItemProperties reference on first use, using the same null-only
        /// exchange as the other caches.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemProperties()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemProperties, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageItemProperties).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageItemProperties;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemProperties => ___objRef_global__Windows_Storage_IStorageItemProperties is null ? Make___objRef_global__Windows_Storage_IStorageItemProperties(): ___objRef_global__Windows_Storage_IStorageItemProperties;
        /// <summary>
        /// Cache for the IStorageItem2 reference, used by GetParentAsync and IsEqual.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem2; 
        /// <summary>
        /// Queries IStorageItem2 once and shares the stored result between concurrent callers.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageItem2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageItem2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem2 => ___objRef_global__Windows_Storage_IStorageItem2 is null ? Make___objRef_global__Windows_Storage_IStorageItem2(): ___objRef_global__Windows_Storage_IStorageItem2;
        /// <summary>
        /// Cache for the IStorageItemPropertiesWithProvider reference, read only by the Provider
        /// properties.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider; 
        /// <summary>
        /// Lazily installs the provider interface reference, keeping the first one stored if
        /// threads race.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageItemPropertiesWithProvider).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider => ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider is null ? Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider(): ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        /// <summary>
        /// Cache for the IStorageFilePropertiesWithAvailability reference, read only by the
        /// IsAvailable properties.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability; 
        /// <summary>
        /// Lazily installs the availability interface reference, with the field read back so every
        /// caller returns the winner.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageFilePropertiesWithAvailability).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability => ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability is null ? Make___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability(): ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability;
        /// <summary>
        /// Cache for the IStorageFile2 reference. Only the OpenAsync and OpenTransactedWriteAsync
        /// overloads that take StorageOpenOptions use it. The options-free overloads go through
        /// IStorageFile instead, so each pair triggers a different lookup.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFile2; 
        /// <summary>
        /// Lazily installs the IStorageFile2 reference, using the same null-only exchange as the
        /// other interface caches.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFile2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFile2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageFile2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageFile2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFile2 => ___objRef_global__Windows_Storage_IStorageFile2 is null ? Make___objRef_global__Windows_Storage_IStorageFile2(): ___objRef_global__Windows_Storage_IStorageFile2;

        /// <summary>
        /// Per-object dictionary keyed by RuntimeTypeHandle, exposed through
        /// IWinRTObject.QueryInterfaceCache. It is created on first request by
        /// MakeQueryInterfaceCache rather than in the constructor.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache; 

        /// <summary>
        /// Per-object dictionary for extra type-keyed data, exposed through
        /// IWinRTObject.AdditionalTypeData and created lazily by MakeAdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::Windows.Storage.BulkAccess.IStorageItemInformation _default => default;

        /// <summary>
        /// Turns a raw ABI pointer into a wrapper. A zero pointer returns null without touching the
        /// marshaler; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.BulkAccess.FileInformation FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.BulkAccess.FileInformation>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to IStorageItemInformation using the IID from its helper
        /// type, and keeps only that narrowed reference. Every later interface query starts from
        /// it.
        /// </summary>
        internal FileInformation(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).GetHelperType()));
        }
        /// <summary>
        /// Identity comparison on native pointers. Two distinct wrappers around the same pointer
        /// compare equal, and a null operand counts as a zero pointer, so two nulls are equal.
        /// </summary>
        public static bool operator ==(FileInformation x, FileInformation y)
        {
            return (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        }
        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(FileInformation x, FileInformation y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Uses the same pointer rules as ==, including the treatment of a null argument as a zero
        /// pointer.
        /// </summary>
        public bool Equals(FileInformation other)
        {
            return this == other;
        }
        /// <summary>
        /// Any object that is not a FileInformation, null included, is unequal. Otherwise the
        /// pointer comparison decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is FileInformation other && this == other;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal always produce
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        /// <summary>
        /// Reports to the interop layer that this wrapper carries a native object reference it can
        /// hand back when unwrapping.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object, so NativeObject.As calls in the lazy caches and
        /// TryAs in GetInterface all query from the IStorageItemInformation reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Installs a new dictionary only when the field is still null, then re-reads the field.
        /// Concurrent first calls therefore share one cache, and any extra dictionary allocated by
        /// a losing thread is left unused.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache when present, and otherwise creates it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same null-only exchange as MakeQueryInterfaceCache, so all callers end up holding the
        /// single dictionary stored in the field.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Returns the stored dictionary, creating it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The helper returns a pair of delegates for the native event: Item1 subscribes a handler
        /// and Item2 unsubscribes it. This wrapper is passed in alongside the default-interface
        /// reference.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> PropertiesUpdated
        {
            add => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_PropertiesUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item1(value);
            remove => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_PropertiesUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item2(value);
        }
        /// <summary>
        /// The interface event forwards to the public one, so subscriptions through either route
        /// share the same add and remove path.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.PropertiesUpdated
        {
            add => PropertiesUpdated += value;
            remove => PropertiesUpdated -= value;
        }
        /// <summary>
        /// Same add and remove pairing as PropertiesUpdated, obtained from the thumbnail-event
        /// helper on the default interface reference.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> ThumbnailUpdated
        {
            add => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_ThumbnailUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item1(value);
            remove => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.Get_ThumbnailUpdated(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation, this).Item2(value);
        }
        /// <summary>
        /// Forwards to the public ThumbnailUpdated event, so both routes reach the same native
        /// registration.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.ThumbnailUpdated
        {
            add => ThumbnailUpdated += value;
            remove => ThumbnailUpdated -= value;
        }

        /// <summary>
        /// The information properties read through the default reference with no further interface
        /// query. Nothing here caches the returned objects, so each read calls the helper again.
        /// </summary>
        global::Windows.Storage.FileProperties.BasicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.BasicProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_BasicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.DocumentProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.DocumentProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_DocumentProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.ImageProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.ImageProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_ImageProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.MusicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.MusicProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_MusicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.StorageItemThumbnail global::Windows.Storage.BulkAccess.IStorageItemInformation.Thumbnail => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_Thumbnail(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        global::Windows.Storage.FileProperties.VideoProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.VideoProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_VideoProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);

        /// <summary>
        /// Each file operation has a public method that calls the IStorageFile helper and an
        /// explicit interface member that just calls that public method. Both routes therefore
        /// share the one lazily obtained reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(global::Windows.Storage.FileAccessMode accessMode) => global::ABI.Windows.Storage.IStorageFileMethods.OpenAsync(_objRef_global__Windows_Storage_IStorageFile, accessMode);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> global::Windows.Storage.IStorageFile.OpenAsync(global::Windows.Storage.FileAccessMode accessMode) => OpenAsync(accessMode);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync() => global::ABI.Windows.Storage.IStorageFileMethods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_IStorageFile);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> global::Windows.Storage.IStorageFile.OpenTransactedWriteAsync() => OpenTransactedWriteAsync();
        /// <summary>
        /// The three CopyAsync overloads differ only in the arguments passed through: a destination
        /// folder, then a new name, then a collision option.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder) => global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder) => CopyAsync(destinationFolder);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => CopyAsync(destinationFolder, desiredNewName);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName, option);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => CopyAsync(destinationFolder, desiredNewName, option);
        /// <summary>
        /// The replace variant hands the target file straight to the native helper, which performs
        /// the copy.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction CopyAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => global::ABI.Windows.Storage.IStorageFileMethods.CopyAndReplaceAsync(_objRef_global__Windows_Storage_IStorageFile, fileToReplace);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.CopyAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => CopyAndReplaceAsync(fileToReplace);
        /// <summary>
        /// The MoveAsync overloads mirror the CopyAsync ones, adding a new name and then a
        /// collision option.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder) => global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder) => MoveAsync(destinationFolder);
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => MoveAsync(destinationFolder, desiredNewName);
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName, option);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => MoveAsync(destinationFolder, desiredNewName, option);
        /// <summary>
        /// Forwards the file to be replaced to the native move-and-replace helper.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction MoveAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => global::ABI.Windows.Storage.IStorageFileMethods.MoveAndReplaceAsync(_objRef_global__Windows_Storage_IStorageFile, fileToReplace);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => MoveAndReplaceAsync(fileToReplace);
        /// <summary>
        /// The interface views of ContentType and FileType read the same native values as the
        /// public properties of the same names.
        /// </summary>
        global::System.String global::Windows.Storage.IStorageFile.ContentType => global::ABI.Windows.Storage.IStorageFileMethods.get_ContentType(_objRef_global__Windows_Storage_IStorageFile);
        global::System.String global::Windows.Storage.IStorageFile.FileType => global::ABI.Windows.Storage.IStorageFileMethods.get_FileType(_objRef_global__Windows_Storage_IStorageFile);
        /// <summary>
        /// Opens a sequential read stream through the input-stream reference, which is queried on
        /// first use.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IInputStream> OpenSequentialReadAsync() => global::ABI.Windows.Storage.Streams.IInputStreamReferenceMethods.OpenSequentialReadAsync(_objRef_global__Windows_Storage_Streams_IInputStreamReference);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IInputStream> global::Windows.Storage.Streams.IInputStreamReference.OpenSequentialReadAsync() => OpenSequentialReadAsync();
        /// <summary>
        /// Opens a read stream that carries its content type, using the random-access stream
        /// reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStreamWithContentType> OpenReadAsync() => global::ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceMethods.OpenReadAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStreamWithContentType> global::Windows.Storage.Streams.IRandomAccessStreamReference.OpenReadAsync() => OpenReadAsync();
        /// <summary>
        /// Rename, delete and type checks go through the IStorageItem reference. Each overload only
        /// adds arguments, such as a collision option or a delete option.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RenameAsync(global::System.String desiredName) => global::ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(global::System.String desiredName) => RenameAsync(desiredName);
        public global::Windows.Foundation.IAsyncAction RenameAsync(global::System.String desiredName, global::Windows.Storage.NameCollisionOption option) => global::ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName, option);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(global::System.String desiredName, global::Windows.Storage.NameCollisionOption option) => RenameAsync(desiredName, option);
        public global::Windows.Foundation.IAsyncAction DeleteAsync() => global::ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync() => DeleteAsync();
        public global::Windows.Foundation.IAsyncAction DeleteAsync(global::Windows.Storage.StorageDeleteOption option) => global::ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem, option);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync(global::Windows.Storage.StorageDeleteOption option) => DeleteAsync(option);
        /// <summary>
        /// Asynchronous basic properties come through IStorageItem, whereas the BasicProperties
        /// property reads them through the default IStorageItemInformation reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> GetBasicPropertiesAsync() => global::ABI.Windows.Storage.IStorageItemMethods.GetBasicPropertiesAsync(_objRef_global__Windows_Storage_IStorageItem);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> global::Windows.Storage.IStorageItem.GetBasicPropertiesAsync() => GetBasicPropertiesAsync();
        public global::System.Boolean IsOfType(global::Windows.Storage.StorageItemTypes type) => global::ABI.Windows.Storage.IStorageItemMethods.IsOfType(_objRef_global__Windows_Storage_IStorageItem, type);
        global::System.Boolean global::Windows.Storage.IStorageItem.IsOfType(global::Windows.Storage.StorageItemTypes type) => IsOfType(type);
        /// <summary>
        /// Interface views of the item metadata read the same native values as the matching public
        /// properties.
        /// </summary>
        global::Windows.Storage.FileAttributes global::Windows.Storage.IStorageItem.Attributes => global::ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
        global::System.DateTimeOffset global::Windows.Storage.IStorageItem.DateCreated => global::ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
        global::System.String global::Windows.Storage.IStorageItem.Name => global::ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
        global::System.String global::Windows.Storage.IStorageItem.Path => global::ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
        /// <summary>
        /// The thumbnail overloads add a requested size and then thumbnail options. They query
        /// through IStorageItemProperties, unlike the Thumbnail property, which reads through the
        /// default interface.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => GetThumbnailAsync(mode);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, global::System.UInt32 requestedSize) => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, global::System.UInt32 requestedSize) => GetThumbnailAsync(mode, requestedSize);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, global::System.UInt32 requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, global::System.UInt32 requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => GetThumbnailAsync(mode, requestedSize, options);
        /// <summary>
        /// Display and identity strings, plus the content property accessor, all come from the
        /// IStorageItemProperties reference.
        /// </summary>
        global::System.String global::Windows.Storage.IStorageItemProperties.DisplayName => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
        global::System.String global::Windows.Storage.IStorageItemProperties.DisplayType => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
        global::System.String global::Windows.Storage.IStorageItemProperties.FolderRelativeId => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
        global::Windows.Storage.FileProperties.StorageItemContentProperties global::Windows.Storage.IStorageItemProperties.Properties => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
        /// <summary>
        /// The parent folder lookup goes through IStorageItem2, which is queried the first time
        /// either this method or IsEqual runs.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetParentAsync() => global::ABI.Windows.Storage.IStorageItem2Methods.GetParentAsync(_objRef_global__Windows_Storage_IStorageItem2);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageItem2.GetParentAsync() => GetParentAsync();
        /// <summary>
        /// Asks the native object whether it represents the same item as the argument. This differs
        /// from == and Equals, which only compare wrapper pointers.
        /// </summary>
        public global::System.Boolean IsEqual(global::Windows.Storage.IStorageItem item) => global::ABI.Windows.Storage.IStorageItem2Methods.IsEqual(_objRef_global__Windows_Storage_IStorageItem2, item);
        global::System.Boolean global::Windows.Storage.IStorageItem2.IsEqual(global::Windows.Storage.IStorageItem item) => IsEqual(item);
        /// <summary>
        /// The storage provider is read through its own interface reference, which is queried on
        /// first access.
        /// </summary>
        global::Windows.Storage.StorageProvider global::Windows.Storage.IStorageItemPropertiesWithProvider.Provider => global::ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
        /// <summary>
        /// Availability is read through its own interface reference.
        /// </summary>
        global::System.Boolean global::Windows.Storage.IStorageFilePropertiesWithAvailability.IsAvailable => global::ABI.Windows.Storage.IStorageFilePropertiesWithAvailabilityMethods.get_IsAvailable(_objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability);
        /// <summary>
        /// This overload takes open options and therefore uses IStorageFile2, while the
        /// single-argument OpenAsync uses IStorageFile.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions options) => global::ABI.Windows.Storage.IStorageFile2Methods.OpenAsync(_objRef_global__Windows_Storage_IStorageFile2, accessMode, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> global::Windows.Storage.IStorageFile2.OpenAsync(global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions options) => OpenAsync(accessMode, options);
        /// <summary>
        /// The transacted write overload with options also routes through IStorageFile2.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync(global::Windows.Storage.StorageOpenOptions options) => global::ABI.Windows.Storage.IStorageFile2Methods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_IStorageFile2, options);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> global::Windows.Storage.IStorageFile2.OpenTransactedWriteAsync(global::Windows.Storage.StorageOpenOptions options) => OpenTransactedWriteAsync(options);

        /// <summary>
        /// Each public property uses the reference of the interface that declares it. Name, for
        /// example, triggers the lazy IStorageItem query, while BasicProperties reads through
        /// _inner directly.
        /// </summary>
        public global::Windows.Storage.FileAttributes Attributes => global::ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
        public global::Windows.Storage.FileProperties.BasicProperties BasicProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_BasicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::System.String ContentType => global::ABI.Windows.Storage.IStorageFileMethods.get_ContentType(_objRef_global__Windows_Storage_IStorageFile);
        public global::System.DateTimeOffset DateCreated => global::ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
        public global::System.String DisplayName => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::System.String DisplayType => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.FileProperties.DocumentProperties DocumentProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_DocumentProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::System.String FileType => global::ABI.Windows.Storage.IStorageFileMethods.get_FileType(_objRef_global__Windows_Storage_IStorageFile);
        public global::System.String FolderRelativeId => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.FileProperties.ImageProperties ImageProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_ImageProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::System.Boolean IsAvailable => global::ABI.Windows.Storage.IStorageFilePropertiesWithAvailabilityMethods.get_IsAvailable(_objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability);
        public global::Windows.Storage.FileProperties.MusicProperties MusicProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_MusicProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::System.String Name => global::ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
        public global::System.String Path => global::ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
        public global::Windows.Storage.FileProperties.StorageItemContentProperties Properties => global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
        public global::Windows.Storage.StorageProvider Provider => global::ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
        public global::Windows.Storage.FileProperties.StorageItemThumbnail Thumbnail => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_Thumbnail(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        public global::Windows.Storage.FileProperties.VideoProperties VideoProperties => global::ABI.Windows.Storage.BulkAccess.IStorageItemInformationMethods.get_VideoProperties(_objRef_global__Windows_Storage_BulkAccess_IStorageItemInformation);
        /// <summary>
        /// Always returns false, so in GetInterface only the IInspectable check can skip the native
        /// lookup.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles casts that native code makes on this managed object. IInspectable is left
        /// unhandled so the runtime supplies its own, and any other IID is resolved against the
        /// wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears the output first, so every NotHandled return leaves the pointer zero.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the requested IID
            // and ppv now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Reporting NotHandled lets the runtime fall back to its default interface lookup for
            // IIDs the native object refused.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
