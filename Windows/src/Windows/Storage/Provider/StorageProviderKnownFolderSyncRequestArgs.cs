/*
 * Wraps a native Windows Runtime object describing a known-folder sync request, and exposes its
 * KnownFolders GUID list and its Source folder as read-only properties. A wrapper comes from
 * FromAbi, given a raw pointer, or from the internal constructor, which narrows an existing object
 * reference to the request-args interface and keeps it in _inner. Both property getters, equality
 * and hashing go through _inner, so the native pointer is the wrapper's identity. Two per-instance
 * dictionaries, built on first use, back the IWinRTObject caches. GetInterface answers COM
 * interface queries by forwarding them to the native object.
 */
#pragma warning disable CS0649
#pragma warning disable CS0169
using global::System;
using global::System.Collections;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::WinRT;
namespace Windows.Storage.Provider
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 458752u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageProviderKnownFolderSyncRequestArgs))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs))]
    internal sealed class StorageProviderKnownFolderSyncRequestArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageProviderKnownFolderSyncRequestArgs>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer; ==, != and GetHashCode compare or hash this value rather than
        /// the managed reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncRequestArgs => _inner;
        private global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncRequestArgs _default => default;
        /// <summary>
        /// A zero pointer yields null without reaching the marshaler; any other pointer goes to
        /// MarshalInspectable to obtain the managed wrapper.
        /// </summary>
        public static global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs>.FromAbi(thisPtr);
        internal StorageProviderKnownFolderSyncRequestArgs(global::WinRT.IObjectReference objRef)
        {
            // Asks objRef for the interface whose IID comes from the interface's helper type, so
            // _inner refers to that interface and not to whatever interface objRef held.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncRequestArgs).GetHelperType()));
        }
        /// <summary>
        /// Two distinct wrappers over the same native pointer compare equal; a null operand counts
        /// as pointer 0, so null == null is true.
        /// </summary>
        public static bool operator==(global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs x, global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator!=(global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs x, global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs y) => !(x == y);
        public bool Equals(global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs other) => this == other;
        public unsafe override bool Equals(object obj) => obj is null ? false : obj is global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestArgs other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers land in the same hash bucket.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only while the field is still null; if two threads race, one
            // dictionary wins and the other is dropped, and the read that follows returns the
            // winner to both.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.Collections.Generic.IReadOnlyList<global::System.Guid> KnownFolders
        {
            // Each read calls the native getter again; the list is not cached on this wrapper.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncRequestArgsMethods.get_KnownFolders(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncRequestArgs);
        }
        public global::Windows.Storage.StorageFolder Source
        {
            get => global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncRequestArgsMethods.get_Source(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncRequestArgs);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is reported NotHandled so the default query path answers it;
            // IsOverridableInterface is false for every IID, so this is the only early exit.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means ppv holds the requested interface, so the
            // query is Handled; any failure code falls through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        bool IsOverridableInterface(global::System.Guid iid) => false;
    }
}
