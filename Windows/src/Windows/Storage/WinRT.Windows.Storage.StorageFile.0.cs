/*
 * Wraps a native Windows Runtime storage-file object so managed code can call its file, item,
 * property, stream and static factory members. Each instance member forwards to a static helper in
 * the ABI namespace and passes it the object reference for the interface that declares that
 * member. The IStorageFile reference is obtained once in the constructor. Every other interface
 * reference is queried from the same native object the first time a member needs it, then cached
 * in a volatile field. Static members work the same way, against references obtained from the
 * class's activation factory. Equality, hashing and ICustomQueryInterface all work from native
 * pointers, so two wrappers whose IStorageFile pointers match compare equal.
 */
#pragma warning disable CS0108
#nullable enable

namespace Windows.Storage
{
    /// <summary>
    /// These attributes tie the managed class to its runtime metadata.
    /// ABI.Windows.Storage.StorageFile is named as the helper type, IStorageFile as the projected
    /// default interface, and _inner as the field that holds the native reference.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.StorageFile))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageFile))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageFile :
        global::Windows.Storage.IStorageFile,
        global::Windows.Storage.IStorageItem,
        global::Windows.Storage.Streams.IRandomAccessStreamReference,
        global::Windows.Storage.Streams.IInputStreamReference,
        global::Windows.Storage.IStorageItemProperties,
        global::Windows.Storage.IStorageItemProperties2,
        global::Windows.Storage.IStorageItem2,
        global::Windows.Storage.IStorageItemPropertiesWithProvider,
        global::Windows.Storage.IStorageFilePropertiesWithAvailability,
        global::Windows.Storage.IStorageFile2,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Storage.StorageFile>
    {
        /// <summary>
        /// Holds the native reference, already narrowed to IStorageFile. Only the constructor
        /// assigns it. Both NativeObject and the IStorageFile reference property return it, so it
        /// is also the starting point for every other per-interface query in this class.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null!;
        /// <summary>
        /// The native interface pointer that equality and hashing use. When _inner is set, this is
        /// _inner's pointer; otherwise it is read through IWinRTObject.NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The annotation tells the trimmer to keep the public constructors, interfaces and
        /// non-public methods of the referenced type. IStorageFile needs no lazy lookup, because
        /// _inner was already narrowed to it, so this property simply returns _inner.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFile => _inner;
        /// <summary>
        /// Cache for the IInputStreamReference view of the native object. It stays null until first
        /// needed. It is volatile so that a reference published by one thread is visible to others
        /// without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IInputStreamReference;
        /// <summary>
        /// Builds the IInputStreamReference reference on first use. The IID comes from the helper
        /// type registered for that interface, and the query goes to the same native object that
        /// _inner wraps.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStreamReference()
        {
            // CompareExchange with a null comparand stores the new reference only if the field is
            // still empty. If two threads race, both run the query, but the first stored result
            // wins and the other is dropped. Returning the field rather than the query result
            // gives every caller that same winning instance.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStreamReference, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IInputStreamReference)))), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStreamReference;
        }
        /// <summary>
        /// The fast path returns the cached field and calls the make method only while the field is
        /// still null. OpenSequentialReadAsync is the only member that reads this reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStreamReference => ___objRef_global__Windows_Storage_Streams_IInputStreamReference ?? Make___objRef_global__Windows_Storage_Streams_IInputStreamReference();
        /// <summary>
        /// Same lazy, first-writer-wins cache for IRandomAccessStreamReference. Only OpenReadAsync
        /// reads it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference()
        {
            // This queries the same underlying native object as _inner, so the result is another
            // interface on this one file, not a separate file object.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IRandomAccessStreamReference)))), null);
            return ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference;
        }
        /// <summary>
        /// Returns the cached random-access reference, or runs the one-time query while the cache
        /// is empty.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference => ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference ?? Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference();
        /// <summary>
        /// Lazy IStorageItem reference. It backs both overloads of RenameAsync and of DeleteAsync,
        /// plus GetBasicPropertiesAsync, IsOfType, and the Attributes, DateCreated, Name and Path
        /// getters in both their public and explicit forms.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem()
        {
            // The query runs at the first call that needs IStorageItem, not in the constructor, so
            // a wrapper that never uses these members never asks for this interface.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItem)))), null);
            return ___objRef_global__Windows_Storage_IStorageItem;
        }
        /// <summary>
        /// Cached IStorageItem reference, or the one-time query while it is still null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem => ___objRef_global__Windows_Storage_IStorageItem ?? Make___objRef_global__Windows_Storage_IStorageItem();
        /// <summary>
        /// Lazy IStorageItemProperties reference. It serves the three GetThumbnailAsync overloads
        /// and the DisplayName, DisplayType, FolderRelativeId and Properties getters.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemProperties;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemProperties()
        {
            // Uses the same publish-once pattern as the other instance caches. The IID is resolved
            // through the helper type of IStorageItemProperties.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemProperties, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItemProperties)))), null);
            return ___objRef_global__Windows_Storage_IStorageItemProperties;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemProperties => ___objRef_global__Windows_Storage_IStorageItemProperties ?? Make___objRef_global__Windows_Storage_IStorageItemProperties();
        /// <summary>
        /// Lazy IStorageItemProperties2 reference, used only by the three
        /// GetScaledImageAsThumbnailAsync overloads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemProperties2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemProperties2()
        {
            // A first call to any scaled-image overload triggers this query. Later calls reuse the
            // stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemProperties2, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItemProperties2)))), null);
            return ___objRef_global__Windows_Storage_IStorageItemProperties2;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemProperties2 => ___objRef_global__Windows_Storage_IStorageItemProperties2 ?? Make___objRef_global__Windows_Storage_IStorageItemProperties2();
        /// <summary>
        /// Lazy IStorageItem2 reference, used only by GetParentAsync and IsEqual.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItem2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItem2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItem2, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItem2)))), null);
            return ___objRef_global__Windows_Storage_IStorageItem2;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItem2 => ___objRef_global__Windows_Storage_IStorageItem2 ?? Make___objRef_global__Windows_Storage_IStorageItem2();
        /// <summary>
        /// Lazy IStorageItemPropertiesWithProvider reference, read only by the public and explicit
        /// Provider getters.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageItemPropertiesWithProvider)))), null);
            return ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider => ___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider ?? Make___objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider();
        /// <summary>
        /// Lazy IStorageFilePropertiesWithAvailability reference, read only by the public and
        /// explicit IsAvailable getters.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFilePropertiesWithAvailability)))), null);
            return ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability => ___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability ?? Make___objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability();
        /// <summary>
        /// Lazy IStorageFile2 reference, used only by the OpenAsync and OpenTransactedWriteAsync
        /// overloads that take StorageOpenOptions. The overloads without options stay on _inner.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFile2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFile2()
        {
            // The overloads with options are the only ones that cause this second file-interface
            // query. Code that never passes StorageOpenOptions never asks for IStorageFile2.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFile2, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFile2)))), null);
            return ___objRef_global__Windows_Storage_IStorageFile2;
        }
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFile2 => ___objRef_global__Windows_Storage_IStorageFile2 ?? Make___objRef_global__Windows_Storage_IStorageFile2();
        private global::Windows.Storage.IStorageFile _default => null;
        /// <summary>
        /// Asks the StorageFile activation factory, not any file instance, for interface I. The
        /// result therefore reflects the class factory rather than a particular file.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<StorageFile>.AsInterface<I>();
        /// <summary>
        /// Static counterpart of the instance caches. One IStorageFileStatics reference is shared
        /// by every instance and thread, and it is filled lazily.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFileStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFileStatics()
        {
            // Unlike the instance caches, the source here is ActivationFactory<StorageFile>,
            // queried for the statics interface IID. The factory is therefore asked for this
            // interface only when a static member first needs it. CompareExchange again keeps the
            // first published reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFileStatics, global::WinRT.ActivationFactory<global::Windows.Storage.StorageFile>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFileStatics)))), null);
            return ___objRef_global__Windows_Storage_IStorageFileStatics;
        }
        /// <summary>
        /// The five static factory methods through ReplaceWithStreamedFileFromUriAsync all read
        /// this reference.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFileStatics => ___objRef_global__Windows_Storage_IStorageFileStatics ?? Make___objRef_global__Windows_Storage_IStorageFileStatics();
        /// <summary>
        /// Separate static cache for IStorageFileStatics2. It is filled independently of
        /// IStorageFileStatics, so using one never triggers the query for the other.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageFileStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageFileStatics2()
        {
            // GetFileFromPathForUserAsync is the only member that reads this reference, so the
            // factory is queried for IStorageFileStatics2 only when that method runs.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageFileStatics2, global::WinRT.ActivationFactory<global::Windows.Storage.StorageFile>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFileStatics2)))), null);
            return ___objRef_global__Windows_Storage_IStorageFileStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageFileStatics2 => ___objRef_global__Windows_Storage_IStorageFileStatics2 ?? Make___objRef_global__Windows_Storage_IStorageFileStatics2();
        /// <summary>
        /// Passes the path unchanged to the native statics interface. No validation happens on the
        /// managed side. The resulting StorageFile arrives through the returned asynchronous
        /// operation, not immediately.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileFromPathAsync(string path)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.GetFileFromPathAsync(_objRef_global__Windows_Storage_IStorageFileStatics, path);
        }
        /// <summary>
        /// The Uri is handed as is to the ABI helper, which performs any conversion to the native
        /// form.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileFromApplicationUriAsync(global::System.Uri uri)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.GetFileFromApplicationUriAsync(_objRef_global__Windows_Storage_IStorageFileStatics, uri);
        }
        /// <summary>
        /// The display name, handler and thumbnail reference go straight to the native factory.
        /// This class keeps no reference to the handler or the thumbnail after the call returns.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CreateStreamedFileAsync(string displayNameWithExtension, global::Windows.Storage.StreamedFileDataRequestedHandler dataRequested, global::Windows.Storage.Streams.IRandomAccessStreamReference thumbnail)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.CreateStreamedFileAsync(_objRef_global__Windows_Storage_IStorageFileStatics, displayNameWithExtension, dataRequested, thumbnail);
        }
        /// <summary>
        /// Takes the same handler and thumbnail arguments as CreateStreamedFileAsync plus the file
        /// to replace. The replacement StorageFile comes back through the returned operation.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> ReplaceWithStreamedFileAsync(global::Windows.Storage.IStorageFile fileToReplace, global::Windows.Storage.StreamedFileDataRequestedHandler dataRequested, global::Windows.Storage.Streams.IRandomAccessStreamReference thumbnail)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.ReplaceWithStreamedFileAsync(_objRef_global__Windows_Storage_IStorageFileStatics, fileToReplace, dataRequested, thumbnail);
        }
        /// <summary>
        /// Same shape as CreateStreamedFileAsync, but with a Uri in place of the data handler.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CreateStreamedFileFromUriAsync(string displayNameWithExtension, global::System.Uri uri, global::Windows.Storage.Streams.IRandomAccessStreamReference thumbnail)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.CreateStreamedFileFromUriAsync(_objRef_global__Windows_Storage_IStorageFileStatics, displayNameWithExtension, uri, thumbnail);
        }
        /// <summary>
        /// Combines the replace form with the Uri form. All arguments are forwarded unchanged
        /// through IStorageFileStatics.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> ReplaceWithStreamedFileFromUriAsync(global::Windows.Storage.IStorageFile fileToReplace, global::System.Uri uri, global::Windows.Storage.Streams.IRandomAccessStreamReference thumbnail)
        {
            return global::ABI.Windows.Storage.IStorageFileStaticsMethods.ReplaceWithStreamedFileFromUriAsync(_objRef_global__Windows_Storage_IStorageFileStatics, fileToReplace, uri, thumbnail);
        }
        /// <summary>
        /// The platform attribute marks this for a later OS build than the class as a whole. It is
        /// also the only static member backed by IStorageFileStatics2, so older builds are affected
        /// only when this method is called.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> GetFileFromPathForUserAsync(global::Windows.System.User user, string path)
        {
            return global::ABI.Windows.Storage.IStorageFileStatics2Methods.GetFileFromPathForUserAsync(_objRef_global__Windows_Storage_IStorageFileStatics2, user, path);
        }
        /// <summary>
        /// Turns a raw ABI pointer into the projected class. A zero pointer returns null without
        /// touching the marshaler. Any other pointer goes through MarshalInspectable. The cast
        /// throws InvalidCastException if the marshaler returns an object of another type.
        /// </summary>
        public static global::Windows.Storage.StorageFile FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return (global::Windows.Storage.StorageFile)global::WinRT.MarshalInspectable<global::Windows.Storage.StorageFile>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the incoming reference for IStorageFile by IID and stores the result. _inner
        /// therefore holds the default interface even when objRef pointed at a different interface.
        /// The constructor is internal, so outside code obtains wrappers through FromAbi or the
        /// static factory methods.
        /// </summary>
        internal StorageFile(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageFile))));
        }
        /// <summary>
        /// Compares native pointers rather than managed references. A null side counts as a zero
        /// pointer, so two nulls are equal, and null differs from any wrapper with a nonzero
        /// pointer. Two distinct wrapper objects are equal when their IStorageFile pointers match.
        /// </summary>
        public static bool operator ==(StorageFile x, StorageFile y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(StorageFile x, StorageFile y) => !(x == y);
        /// <summary>
        /// Routes through ==, so typed Equals, object Equals and the operators all use one pointer
        /// comparison.
        /// </summary>
        public bool Equals(StorageFile other) => this == other;
        /// <summary>
        /// Any argument that is not a StorageFile, including null, returns false before the pointer
        /// comparison runs.
        /// </summary>
        public override bool Equals(object obj) => obj is StorageFile other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce the same hash
        /// code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Returns true for every instance, telling the IWinRTObject machinery that this wrapper
        /// exposes its native object through NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject is _inner itself, so every lazy per-interface query in this class starts
        /// from the IStorageFile reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-instance cache keyed by managed type handle, exposed only through
        /// IWinRTObject.QueryInterfaceCache. It is created lazily, and volatile so the published
        /// dictionary is visible across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, each builds a dictionary, but only the first one stored
            // survives. Returning the field gives both threads that single shared dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing dictionary, or creates it on first access. No member of this class
        /// adds entries itself.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Second lazily created dictionary, holding per-type objects for
        /// IWinRTObject.AdditionalTypeData. Nothing in this class reads or writes its entries.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins creation as the query-interface cache, so concurrent first
            // readers end up sharing one instance.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Opens the file through the default interface held in _inner, so unlike most members it
        /// needs no extra interface query. The stream is delivered through the returned
        /// asynchronous operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(global::Windows.Storage.FileAccessMode accessMode)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.OpenAsync(_objRef_global__Windows_Storage_IStorageFile, accessMode);
        }
        /// <summary>
        /// Each explicit IStorageFile implementation like this one forwards to the public method
        /// with the same signature. Calls through the interface and through the class therefore
        /// take one code path.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> global::Windows.Storage.IStorageFile.OpenAsync(global::Windows.Storage.FileAccessMode accessMode) => OpenAsync(accessMode);
        /// <summary>
        /// This parameterless overload uses IStorageFile. The overload that takes
        /// StorageOpenOptions, further down, uses the lazily queried IStorageFile2 reference
        /// instead.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync()
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_IStorageFile);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> global::Windows.Storage.IStorageFile.OpenTransactedWriteAsync() => OpenTransactedWriteAsync();
        /// <summary>
        /// The three CopyAsync overloads differ only in whether a new name and a collision option
        /// are forwarded. All of them go through the IStorageFile reference and yield the copied
        /// file through the operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder) => CopyAsync(destinationFolder);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => CopyAsync(destinationFolder, desiredNewName);
        /// <summary>
        /// The NameCollisionOption value is passed unchanged. Any handling of an existing name
        /// happens in native code.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.CopyAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName, option);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Storage.IStorageFile.CopyAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => CopyAsync(destinationFolder, desiredNewName, option);
        /// <summary>
        /// Returns IAsyncAction rather than an operation with a result, so completion is the only
        /// outcome the caller receives.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction CopyAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.CopyAndReplaceAsync(_objRef_global__Windows_Storage_IStorageFile, fileToReplace);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.CopyAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => CopyAndReplaceAsync(fileToReplace);
        /// <summary>
        /// The MoveAsync overloads mirror the CopyAsync argument pattern but return IAsyncAction,
        /// so no new StorageFile is produced.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder) => MoveAsync(destinationFolder);
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName) => MoveAsync(destinationFolder, desiredNewName);
        /// <summary>
        /// This full overload forwards the destination, name and collision option together through
        /// IStorageFile.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.MoveAsync(_objRef_global__Windows_Storage_IStorageFile, destinationFolder, desiredNewName, option);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAsync(global::Windows.Storage.IStorageFolder destinationFolder, string desiredNewName, global::Windows.Storage.NameCollisionOption option) => MoveAsync(destinationFolder, desiredNewName, option);
        /// <summary>
        /// Like CopyAndReplaceAsync, it takes the file being replaced and returns only an action.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction MoveAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace)
        {
            return global::ABI.Windows.Storage.IStorageFileMethods.MoveAndReplaceAsync(_objRef_global__Windows_Storage_IStorageFile, fileToReplace);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageFile.MoveAndReplaceAsync(global::Windows.Storage.IStorageFile fileToReplace) => MoveAndReplaceAsync(fileToReplace);
        /// <summary>
        /// Explicit property. It calls the same ABI getter as the public ContentType further down.
        /// Neither caches the value, so each read goes to native code.
        /// </summary>
        string global::Windows.Storage.IStorageFile.ContentType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFileMethods.get_ContentType(_objRef_global__Windows_Storage_IStorageFile);
            }
        }
        /// <summary>
        /// The explicit and public FileType getters both read IStorageFile on every access.
        /// </summary>
        string global::Windows.Storage.IStorageFile.FileType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFileMethods.get_FileType(_objRef_global__Windows_Storage_IStorageFile);
            }
        }
        /// <summary>
        /// Reads the IInputStreamReference reference, so the first call also pays for that
        /// interface query.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IInputStream> OpenSequentialReadAsync()
        {
            return global::ABI.Windows.Storage.Streams.IInputStreamReferenceMethods.OpenSequentialReadAsync(_objRef_global__Windows_Storage_Streams_IInputStreamReference);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IInputStream> global::Windows.Storage.Streams.IInputStreamReference.OpenSequentialReadAsync() => OpenSequentialReadAsync();
        /// <summary>
        /// Reads the IRandomAccessStreamReference reference. This is a different interface from the
        /// one OpenSequentialReadAsync uses, so each is queried separately the first time.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStreamWithContentType> OpenReadAsync()
        {
            return global::ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceMethods.OpenReadAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStreamWithContentType> global::Windows.Storage.Streams.IRandomAccessStreamReference.OpenReadAsync() => OpenReadAsync();
        /// <summary>
        /// Both RenameAsync overloads and both DeleteAsync overloads go through the lazily queried
        /// IStorageItem reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RenameAsync(string desiredName)
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(string desiredName) => RenameAsync(desiredName);
        /// <summary>
        /// The collision option is forwarded unchanged, as with CopyAsync and MoveAsync.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RenameAsync(string desiredName, global::Windows.Storage.NameCollisionOption option)
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.RenameAsync(_objRef_global__Windows_Storage_IStorageItem, desiredName, option);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.RenameAsync(string desiredName, global::Windows.Storage.NameCollisionOption option) => RenameAsync(desiredName, option);
        public global::Windows.Foundation.IAsyncAction DeleteAsync()
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync() => DeleteAsync();
        /// <summary>
        /// The StorageDeleteOption value is passed as is to native code.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction DeleteAsync(global::Windows.Storage.StorageDeleteOption option)
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.DeleteAsync(_objRef_global__Windows_Storage_IStorageItem, option);
        }
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.IStorageItem.DeleteAsync(global::Windows.Storage.StorageDeleteOption option) => DeleteAsync(option);
        /// <summary>
        /// The BasicProperties object comes back through the asynchronous operation. Nothing is
        /// cached here.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> GetBasicPropertiesAsync()
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.GetBasicPropertiesAsync(_objRef_global__Windows_Storage_IStorageItem);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.BasicProperties> global::Windows.Storage.IStorageItem.GetBasicPropertiesAsync() => GetBasicPropertiesAsync();
        /// <summary>
        /// The type test is answered by native code on every call. This wrapper keeps no record of
        /// the result.
        /// </summary>
        public bool IsOfType(global::Windows.Storage.StorageItemTypes type)
        {
            return global::ABI.Windows.Storage.IStorageItemMethods.IsOfType(_objRef_global__Windows_Storage_IStorageItem, type);
        }
        bool global::Windows.Storage.IStorageItem.IsOfType(global::Windows.Storage.StorageItemTypes type) => IsOfType(type);
        /// <summary>
        /// Explicit IStorageItem property. The public Attributes property further down calls the
        /// same ABI getter with the same reference.
        /// </summary>
        global::Windows.Storage.FileAttributes global::Windows.Storage.IStorageItem.Attributes
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        /// <summary>
        /// Explicit form. The public DateCreated below reads the same native value through the same
        /// IStorageItem reference.
        /// </summary>
        global::System.DateTimeOffset global::Windows.Storage.IStorageItem.DateCreated
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        /// <summary>
        /// Name and Path, in both explicit and public form, are fetched from native code on each
        /// read.
        /// </summary>
        string global::Windows.Storage.IStorageItem.Name
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        string global::Windows.Storage.IStorageItem.Path
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        /// <summary>
        /// The three GetThumbnailAsync overloads all use IStorageItemProperties. requestedSize is a
        /// uint, so a negative size cannot be passed.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode)
        {
            return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => GetThumbnailAsync(mode);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize)
        {
            return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize) => GetThumbnailAsync(mode, requestedSize);
        /// <summary>
        /// This is the only thumbnail overload that forwards ThumbnailOptions. The shorter
        /// overloads leave the choice to native code.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options)
        {
            return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.GetThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties, mode, requestedSize, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties.GetThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => GetThumbnailAsync(mode, requestedSize, options);
        /// <summary>
        /// Explicit IStorageItemProperties getters share ABI helpers with the matching public
        /// properties further down.
        /// </summary>
        string global::Windows.Storage.IStorageItemProperties.DisplayName
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        string global::Windows.Storage.IStorageItemProperties.DisplayType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        string global::Windows.Storage.IStorageItemProperties.FolderRelativeId
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        /// <summary>
        /// Returns the content-properties object from native code on each read. Repeated reads are
        /// separate native calls.
        /// </summary>
        global::Windows.Storage.FileProperties.StorageItemContentProperties global::Windows.Storage.IStorageItemProperties.Properties
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        /// <summary>
        /// The scaled-image overloads use IStorageItemProperties2, which is a separate query from
        /// the thumbnail overloads' IStorageItemProperties reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode)
        {
            return global::ABI.Windows.Storage.IStorageItemProperties2Methods.GetScaledImageAsThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties2, mode);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties2.GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode) => GetScaledImageAsThumbnailAsync(mode);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize)
        {
            return global::ABI.Windows.Storage.IStorageItemProperties2Methods.GetScaledImageAsThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties2, mode, requestedSize);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties2.GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize) => GetScaledImageAsThumbnailAsync(mode, requestedSize);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options)
        {
            return global::ABI.Windows.Storage.IStorageItemProperties2Methods.GetScaledImageAsThumbnailAsync(_objRef_global__Windows_Storage_IStorageItemProperties2, mode, requestedSize, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.FileProperties.StorageItemThumbnail> global::Windows.Storage.IStorageItemProperties2.GetScaledImageAsThumbnailAsync(global::Windows.Storage.FileProperties.ThumbnailMode mode, uint requestedSize, global::Windows.Storage.FileProperties.ThumbnailOptions options) => GetScaledImageAsThumbnailAsync(mode, requestedSize, options);
        /// <summary>
        /// GetParentAsync and IsEqual are the only users of the IStorageItem2 reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> GetParentAsync()
        {
            return global::ABI.Windows.Storage.IStorageItem2Methods.GetParentAsync(_objRef_global__Windows_Storage_IStorageItem2);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> global::Windows.Storage.IStorageItem2.GetParentAsync() => GetParentAsync();
        /// <summary>
        /// Asks native code whether the given item is equal. This is a separate check from ==,
        /// which compares only the pointers held by two managed wrappers.
        /// </summary>
        public bool IsEqual(global::Windows.Storage.IStorageItem item)
        {
            return global::ABI.Windows.Storage.IStorageItem2Methods.IsEqual(_objRef_global__Windows_Storage_IStorageItem2, item);
        }
        bool global::Windows.Storage.IStorageItem2.IsEqual(global::Windows.Storage.IStorageItem item) => IsEqual(item);
        /// <summary>
        /// Explicit and public Provider getters both use the IStorageItemPropertiesWithProvider
        /// reference.
        /// </summary>
        global::Windows.Storage.StorageProvider global::Windows.Storage.IStorageItemPropertiesWithProvider.Provider
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
            }
        }
        /// <summary>
        /// Explicit and public IsAvailable getters both use the
        /// IStorageFilePropertiesWithAvailability reference.
        /// </summary>
        bool global::Windows.Storage.IStorageFilePropertiesWithAvailability.IsAvailable
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFilePropertiesWithAvailabilityMethods.get_IsAvailable(_objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability);
            }
        }
        /// <summary>
        /// Adding StorageOpenOptions switches from IStorageFile to IStorageFile2. The first call of
        /// either options overload triggers the IStorageFile2 query; the overloads without options
        /// never do.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> OpenAsync(global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions options)
        {
            return global::ABI.Windows.Storage.IStorageFile2Methods.OpenAsync(_objRef_global__Windows_Storage_IStorageFile2, accessMode, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStream> global::Windows.Storage.IStorageFile2.OpenAsync(global::Windows.Storage.FileAccessMode accessMode, global::Windows.Storage.StorageOpenOptions options) => OpenAsync(accessMode, options);
        /// <summary>
        /// Transacted-write counterpart of the options overload. It uses the same IStorageFile2
        /// reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> OpenTransactedWriteAsync(global::Windows.Storage.StorageOpenOptions options)
        {
            return global::ABI.Windows.Storage.IStorageFile2Methods.OpenTransactedWriteAsync(_objRef_global__Windows_Storage_IStorageFile2, options);
        }
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageStreamTransaction> global::Windows.Storage.IStorageFile2.OpenTransactedWriteAsync(global::Windows.Storage.StorageOpenOptions options) => OpenTransactedWriteAsync(options);
        /// <summary>
        /// The public properties from here on duplicate the explicit interface properties. They
        /// call the same ABI getters with the same references, and every read goes to native code.
        /// </summary>
        public global::Windows.Storage.FileAttributes Attributes
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Attributes(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        /// <summary>
        /// ContentType and FileType come from IStorageFile, so they need no lazy interface query.
        /// </summary>
        public string ContentType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFileMethods.get_ContentType(_objRef_global__Windows_Storage_IStorageFile);
            }
        }
        public global::System.DateTimeOffset DateCreated
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_DateCreated(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        /// <summary>
        /// DisplayName, DisplayType, FolderRelativeId and Properties share the
        /// IStorageItemProperties reference with the thumbnail methods.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        public string DisplayType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_DisplayType(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        public string FileType
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFileMethods.get_FileType(_objRef_global__Windows_Storage_IStorageFile);
            }
        }
        public string FolderRelativeId
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_FolderRelativeId(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        /// <summary>
        /// Reads through IStorageFilePropertiesWithAvailability. The first read of either
        /// IsAvailable getter triggers that interface query.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageFilePropertiesWithAvailabilityMethods.get_IsAvailable(_objRef_global__Windows_Storage_IStorageFilePropertiesWithAvailability);
            }
        }
        public string Name
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Name(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        public string Path
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemMethods.get_Path(_objRef_global__Windows_Storage_IStorageItem);
            }
        }
        public global::Windows.Storage.FileProperties.StorageItemContentProperties Properties
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesMethods.get_Properties(_objRef_global__Windows_Storage_IStorageItemProperties);
            }
        }
        /// <summary>
        /// Reads through IStorageItemPropertiesWithProvider, the same reference used by the
        /// explicit Provider getter.
        /// </summary>
        public global::Windows.Storage.StorageProvider Provider
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageItemPropertiesWithProviderMethods.get_Provider(_objRef_global__Windows_Storage_IStorageItemPropertiesWithProvider);
            }
        }
        /// <summary>
        /// Returns false for every IID, so GetInterface below never declines a request on this
        /// ground. Only IInspectable is left to the runtime.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers the runtime's QueryInterface requests for this managed object by handing out
        /// interfaces of the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, and zero is the value left for the not-handled
            // return.
            ppv = default;
            // IInspectable requests are returned as NotHandled, so the runtime answers them itself
            // instead of passing them to the native object.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value, S_OK included, counts as success,
            // with ppv holding the native interface pointer, and the request is reported as
            // handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(in iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed native query does not return an error. It reports NotHandled, so the
            // runtime falls back to its own handling of the requested IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
