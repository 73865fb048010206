/*
 * Wraps three Windows Runtime storage-library objects (a library, a single change record and a
 * change reader) as .NET classes whose members pass each call to a native COM interface. Each
 * instance holds one object reference, narrowed in the constructor to the class's primary
 * interface. Secondary interfaces are reached through references that are queried on first use and
 * cached in volatile fields. Static library lookups use interface references taken from the
 * activation factory instead of from an instance. Equality, hashing and custom QueryInterface
 * handling all work on the underlying native pointer, so two wrappers over the same pointer
 * compare equal.
 */
using Windows.Storage;
namespace Windows.Storage
{
    /// <summary>
    /// Projects a storage library. Instance members reach IStorageLibrary through _inner, and reach
    /// IStorageLibrary2 and IStorageLibrary3 through references fetched on first use. The static
    /// lookups go through references taken from the activation factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibrary))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibrary))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageLibrary :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Storage.StorageLibrary>
    {
        /// <summary>
        /// Object reference for the primary interface, set once in the constructor. The lazily
        /// queried references for the other interfaces are derived from the same native object
        /// through NativeObject, which returns this field.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw interface pointer used as identity by equality and hashing. Because NativeObject
        /// returns _inner, both branches read the same reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The primary interface needs no separate query, because the constructor already narrowed
        /// _inner to it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibrary => _inner;
        /// <summary>
        /// Cache for the IStorageLibrary2 reference. It is volatile so a value published by one
        /// thread is seen by other threads without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibrary2;
        /// <summary>
        /// Queries the native object for IStorageLibrary2 and stores the result only if the field
        /// is still null. A thread that loses the race drops its own reference and returns the
        /// stored one, so every caller gets the same instance.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibrary2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibrary2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibrary2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageLibrary2;
        }
        /// <summary>
        /// Reads the cache first and queries only on a miss. The query, and any failure from an
        /// object that lacks this interface, therefore happens at the first read of ChangeTracker
        /// rather than at construction.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibrary2 =>
            ___objRef_global__Windows_Storage_IStorageLibrary2 ?? Make___objRef_global__Windows_Storage_IStorageLibrary2();
        /// <summary>
        /// Same lazy compare-exchange pattern for IStorageLibrary3, which only
        /// AreFolderSuggestionsAvailableAsync uses.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibrary3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibrary3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibrary3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibrary3).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageLibrary3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibrary3 =>
            ___objRef_global__Windows_Storage_IStorageLibrary3 ?? Make___objRef_global__Windows_Storage_IStorageLibrary3();
        private global::Windows.Storage.IStorageLibrary _default => null;

        /// <summary>
        /// Asks the activation factory for any interface I, giving callers access to factory
        /// interfaces that this class does not expose as members.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<StorageLibrary>.AsInterface<I>();

        // Statics
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageLibrary> GetLibraryAsync(global::Windows.Storage.KnownLibraryId libraryId)
        {
            // The statics reference lives in a static field, so the factory query for it runs on
            // the first lookup and later lookups reuse it.
            return global::ABI.Windows.Storage.IStorageLibraryStaticsMethods.GetLibraryAsync(_objRef_global__Windows_Storage_IStorageLibraryStatics, libraryId);
        }
        /// <summary>
        /// Marked for a later platform version than the class itself, matching its use of the
        /// separate IStorageLibraryStatics2 interface.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageLibrary> GetLibraryForUserAsync(global::Windows.System.User user, global::Windows.Storage.KnownLibraryId libraryId)
        {
            return global::ABI.Windows.Storage.IStorageLibraryStatics2Methods.GetLibraryForUserAsync(_objRef_global__Windows_Storage_IStorageLibraryStatics2, user, libraryId);
        }
        /// <summary>
        /// Static counterpart of the instance caches. It is shared by every call to GetLibraryAsync
        /// and filled with the same compare-exchange publication.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibraryStatics;
        /// <summary>
        /// The reference comes from the activation factory rather than from an instance, because
        /// static methods have no native object of their own to query.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibraryStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibraryStatics, global::WinRT.ActivationFactory<StorageLibrary>.As(
                global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibraryStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageLibraryStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryStatics =>
            ___objRef_global__Windows_Storage_IStorageLibraryStatics ?? Make___objRef_global__Windows_Storage_IStorageLibraryStatics();
        /// <summary>
        /// Separate static cache for the second statics interface, so calling GetLibraryAsync never
        /// triggers this query.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibraryStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibraryStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibraryStatics2, global::WinRT.ActivationFactory<StorageLibrary>.As(
                global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibraryStatics2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageLibraryStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryStatics2 =>
            ___objRef_global__Windows_Storage_IStorageLibraryStatics2 ?? Make___objRef_global__Windows_Storage_IStorageLibraryStatics2();
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper. Any other pointer is handed to
        /// MarshalInspectable to produce the managed object.
        /// </summary>
        public static global::Windows.Storage.StorageLibrary FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibrary>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the incoming reference to IStorageLibrary with QueryInterface, so _inner holds
        /// the primary interface whichever interface objRef carried.
        /// </summary>
        internal StorageLibrary(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibrary).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers and maps a null wrapper to zero. Two nulls are therefore equal,
        /// and two distinct wrappers over the same pointer are equal even though they are different
        /// .NET objects.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.StorageLibrary x, global::Windows.Storage.StorageLibrary y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.Storage.StorageLibrary x, global::Windows.Storage.StorageLibrary y) => !(x == y);
        public bool Equals(global::Windows.Storage.StorageLibrary other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Storage.StorageLibrary other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports to the WinRT runtime that a native object stands behind this wrapper, exposed
        /// through NativeObject as _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the per-instance interface-reference cache on first request. Compare-exchange
        /// keeps a single dictionary even when threads race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Holds interface references keyed by .NET type handle and is handed to the runtime
        /// through IWinRTObject for its interface lookups on this instance.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Same lazy compare-exchange creation, here for the runtime's per-type side data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Returns the asynchronous operation directly from the native call. The folder becomes
        /// available only when the caller awaits the operation or reads its result.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> RequestAddFolderAsync()
        {
            return global::ABI.Windows.Storage.IStorageLibraryMethods.RequestAddFolderAsync(_objRef_global__Windows_Storage_IStorageLibrary);
        }

        /// <summary>
        /// Passes the folder to the native method. The bool result comes entirely from the native
        /// operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> RequestRemoveFolderAsync(global::Windows.Storage.StorageFolder folder)
        {
            return global::ABI.Windows.Storage.IStorageLibraryMethods.RequestRemoveFolderAsync(_objRef_global__Windows_Storage_IStorageLibrary, folder);
        }
        /// <summary>
        /// Uses the lazy IStorageLibrary3 reference, so the query for that interface first runs on
        /// the first call here.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public global::Windows.Foundation.IAsyncOperation<bool> AreFolderSuggestionsAvailableAsync()
        {
            return global::ABI.Windows.Storage.IStorageLibrary3Methods.AreFolderSuggestionsAvailableAsync(_objRef_global__Windows_Storage_IStorageLibrary3);
        }

        /// <summary>
        /// Each add or remove asks the ABI helper for a pair of delegates and passes this as the
        /// event sender. Item1 subscribes the handler and Item2 unsubscribes it, so registration
        /// tracking happens in the helper, not in this class.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.StorageLibrary, object> DefinitionChanged {
            add => global::ABI.Windows.Storage.IStorageLibraryMethods.Get_DefinitionChanged(_objRef_global__Windows_Storage_IStorageLibrary, this).Item1(value);
            remove => global::ABI.Windows.Storage.IStorageLibraryMethods.Get_DefinitionChanged(_objRef_global__Windows_Storage_IStorageLibrary, this).Item2(value);
        }

        /// <summary>
        /// The only member that uses IStorageLibrary2, so the first read triggers that interface's
        /// query.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.Storage.StorageLibraryChangeTracker ChangeTracker => global::ABI.Windows.Storage.IStorageLibrary2Methods.get_ChangeTracker(_objRef_global__Windows_Storage_IStorageLibrary2);
        /// <summary>
        /// Each read of Folders or SaveFolder calls into the native object again, because the
        /// wrapper holds no copy of either value.
        /// </summary>
        public global::Windows.Foundation.Collections.IObservableVector<global::Windows.Storage.StorageFolder> Folders => global::ABI.Windows.Storage.IStorageLibraryMethods.get_Folders(_objRef_global__Windows_Storage_IStorageLibrary);
        public global::Windows.Storage.StorageFolder SaveFolder => global::ABI.Windows.Storage.IStorageLibraryMethods.get_SaveFolder(_objRef_global__Windows_Storage_IStorageLibrary);

        /// <summary>
        /// Returning false means no interface is marked overridable, so GetInterface forwards every
        /// IID except IInspectable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Sets ppv to zero first, so the out value is defined on every NotHandled path.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left unhandled so the runtime answers it itself instead of this
            // wrapper forwarding it to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // Any other IID goes to the native object. A non-negative HRESULT means the query
            // succeeded and ppv holds the resulting pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }

    /// <summary>
    /// Projects a single change record. Every member uses the one interface in _inner, so unlike
    /// the other two classes it holds no lazily queried references.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibraryChange))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibraryChange))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class StorageLibraryChange :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageLibraryChange>
    {
        /// <summary>
        /// The only interface reference in this class, narrowed in the constructor and used by
        /// every member.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChange => _inner;

        private global::Windows.Storage.IStorageLibraryChange _default => null;

        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes to MarshalInspectable, as in
        /// StorageLibrary.FromAbi.
        /// </summary>
        public static global::Windows.Storage.StorageLibraryChange FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibraryChange>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows objRef to IStorageLibraryChange with QueryInterface, so every member can use
        /// _inner directly.
        /// </summary>
        internal StorageLibraryChange(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibraryChange).GetHelperType()));
        }

        /// <summary>
        /// Pointer equality with null treated as zero, following the same rules as StorageLibrary.
        /// </summary>
        public static bool operator ==(StorageLibraryChange x, StorageLibraryChange y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageLibraryChange x, StorageLibraryChange y) => !(x == y);
        public bool Equals(StorageLibraryChange other) => this == other;
        public override bool Equals(object obj) => obj is StorageLibraryChange other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Exposes _inner to the runtime as the native object behind this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy, compare-exchange creation of the runtime's interface-reference cache, as in
        /// StorageLibrary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Same lazy creation, here for the runtime's per-type side data on this record.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Asks the native record whether the changed item has the given storage item type. The
        /// answer is computed natively, not from Path.
        /// </summary>
        public bool IsOfType(global::Windows.Storage.StorageItemTypes type)
        {
            return global::ABI.Windows.Storage.IStorageLibraryChangeMethods.IsOfType(_objRef_global__Windows_Storage_IStorageLibraryChange, type);
        }

        /// <summary>
        /// Returns an asynchronous operation that yields the changed item. The wrapper does not
        /// resolve Path to an item itself.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.IStorageItem> GetStorageItemAsync()
        {
            return global::ABI.Windows.Storage.IStorageLibraryChangeMethods.GetStorageItemAsync(_objRef_global__Windows_Storage_IStorageLibraryChange);
        }

        /// <summary>
        /// ChangeType, Path and PreviousPath each call their own native getter on every read, with
        /// no caching in the wrapper.
        /// </summary>
        public global::Windows.Storage.StorageLibraryChangeType ChangeType => global::ABI.Windows.Storage.IStorageLibraryChangeMethods.get_ChangeType(_objRef_global__Windows_Storage_IStorageLibraryChange);
        public string Path => global::ABI.Windows.Storage.IStorageLibraryChangeMethods.get_Path(_objRef_global__Windows_Storage_IStorageLibraryChange);
        public string PreviousPath => global::ABI.Windows.Storage.IStorageLibraryChangeMethods.get_PreviousPath(_objRef_global__Windows_Storage_IStorageLibraryChange);

        /// <summary>
        /// Always false, so only the IInspectable check in GetInterface can decline an IID before
        /// forwarding.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same forwarding rules as StorageLibrary: IInspectable is left to the runtime, and every
        /// other IID is tried on the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }

    /// <summary>
    /// Projects a change reader. ReadBatchAsync and AcceptChangesAsync use the primary interface in
    /// _inner, while GetLastChangeId needs IStorageLibraryChangeReader2, which is fetched on its
    /// first call.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageLibraryChangeReader))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageLibraryChangeReader))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class StorageLibraryChangeReader :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageLibraryChangeReader>
    {
        /// <summary>
        /// Primary reader interface, narrowed in the constructor and used by the batch and accept
        /// methods.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChangeReader => _inner;
        /// <summary>
        /// Volatile cache for the IStorageLibraryChangeReader2 reference, published once by
        /// compare-exchange.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageLibraryChangeReader2;
        /// <summary>
        /// Queries the native object for the second reader interface. A thread that loses the race
        /// returns the reference already stored.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageLibraryChangeReader2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageLibraryChangeReader2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibraryChangeReader2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_IStorageLibraryChangeReader2;
        }
        /// <summary>
        /// Defers the query until GetLastChangeId is first called, so readers that never call it
        /// never query this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageLibraryChangeReader2 =>
            ___objRef_global__Windows_Storage_IStorageLibraryChangeReader2 ?? Make___objRef_global__Windows_Storage_IStorageLibraryChangeReader2();
        private global::Windows.Storage.IStorageLibraryChangeReader _default => null;

        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes to MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.StorageLibraryChangeReader FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Storage.StorageLibraryChangeReader>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows objRef to IStorageLibraryChangeReader with QueryInterface, so _inner holds the
        /// primary interface.
        /// </summary>
        internal StorageLibraryChangeReader(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IStorageLibraryChangeReader).GetHelperType()));
        }

        /// <summary>
        /// Equal when both sides wrap the same native pointer or both are null.
        /// </summary>
        public static bool operator ==(StorageLibraryChangeReader x, StorageLibraryChangeReader y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageLibraryChangeReader x, StorageLibraryChangeReader y) => !(x == y);
        public bool Equals(StorageLibraryChangeReader other) => this == other;
        public override bool Equals(object obj) => obj is StorageLibraryChangeReader other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Exposes _inner to the runtime as the native object behind this reader.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy compare-exchange creation of the runtime's interface-reference cache for this
        /// reader.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Same lazy creation, here for the runtime's per-type side data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Passes each call straight to native code. The wrapper keeps no state between
        /// ReadBatchAsync and AcceptChangesAsync and imposes no order between them.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageLibraryChange>> ReadBatchAsync()
        {
            return global::ABI.Windows.Storage.IStorageLibraryChangeReaderMethods.ReadBatchAsync(_objRef_global__Windows_Storage_IStorageLibraryChangeReader);
        }

        /// <summary>
        /// Returns the native asynchronous action directly. Completion and any error surface only
        /// through that action.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction AcceptChangesAsync()
        {
            return global::ABI.Windows.Storage.IStorageLibraryChangeReaderMethods.AcceptChangesAsync(_objRef_global__Windows_Storage_IStorageLibraryChangeReader);
        }

        /// <summary>
        /// The first call queries IStorageLibraryChangeReader2 through the lazy reference. The
        /// value is returned exactly as the native method reports it.
        /// </summary>
        public ulong GetLastChangeId()
        {
            return global::ABI.Windows.Storage.IStorageLibraryChangeReader2Methods.GetLastChangeId(_objRef_global__Windows_Storage_IStorageLibraryChangeReader2);
        }

        /// <summary>
        /// Always false, so GetInterface forwards every IID other than IInspectable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Zeroes ppv and leaves IInspectable to the runtime. Any other IID is forwarded to the
        /// native object and counts as handled when the query's HRESULT is non-negative.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
