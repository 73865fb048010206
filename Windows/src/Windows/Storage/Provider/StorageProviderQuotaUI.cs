/*
 * Wraps a native Windows Runtime object that describes a storage provider's quota display: total
 * and used byte counts, a label for the used amount and an optional color for it. The public
 * constructor makes a new native instance through the activation factory, while FromAbi and the
 * internal constructor wrap an existing one. All four properties read and write the native object
 * through _inner. Equality and hashing compare that reference's native pointer. The IWinRTObject
 * caches are created on first request, and GetInterface hands interface queries to the native
 * object.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageProviderQuotaUI))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderQuotaUI))]
    internal sealed class StorageProviderQuotaUI : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageProviderQuotaUI>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The chained internal constructor runs first and sets _inner from the activated instance,
        /// which is what lets ThisPtr work in the body below.
        /// </summary>
        public StorageProviderQuotaUI() : this(global::WinRT.ActivationFactory<StorageProviderQuotaUI>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI => _inner;
        private global::Windows.Storage.Provider.IStorageProviderQuotaUI _default => default;
        public static global::Windows.Storage.Provider.StorageProviderQuotaUI FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderQuotaUI>.FromAbi(thisPtr);
        internal StorageProviderQuotaUI(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the quota interface identified by the IID computed from its helper
            // type; every property call uses this narrowed reference.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Provider.IStorageProviderQuotaUI).GetHelperType()));
        }
        /// <summary>
        /// Identity comparison on native pointers: wrappers A and B around pointer p are equal,
        /// while a wrapper and null are equal only when that wrapper's pointer is 0.
        /// </summary>
        public static bool operator==(global::Windows.Storage.Provider.StorageProviderQuotaUI x, global::Windows.Storage.Provider.StorageProviderQuotaUI y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator!=(global::Windows.Storage.Provider.StorageProviderQuotaUI x, global::Windows.Storage.Provider.StorageProviderQuotaUI y) => !(x == y);
        public bool Equals(global::Windows.Storage.Provider.StorageProviderQuotaUI other) => this == other;
        public unsafe override bool Equals(object obj) => obj is null ? false : obj is global::Windows.Storage.Provider.StorageProviderQuotaUI other && this == other;
        /// <summary>
        /// Pointer-based hash, matching the pointer-based equality above.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // The null comparand means the exchange succeeds only for the first thread to get
            // here; the return that follows rereads the field, so all callers share one
            // dictionary.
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
        public ulong QuotaTotalInBytes
        {
            // Unsigned 64-bit byte count, forwarded unchanged; for example, 16 GiB is 17179869184
            // bytes, well inside the ulong range.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.get_QuotaTotalInBytes(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.set_QuotaTotalInBytes(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI, value);
        }
        public global::Windows.UI.Color? QuotaUsedColor
        {
            // The property is nullable, so null can be written, and callers must handle a null
            // result from the getter.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.get_QuotaUsedColor(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.set_QuotaUsedColor(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI, value);
        }
        public ulong QuotaUsedInBytes
        {
            // Set independently of QuotaTotalInBytes; the wrapper does not compare the two values,
            // and each setter forwards its value as given.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.get_QuotaUsedInBytes(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.set_QuotaUsedInBytes(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI, value);
        }
        public string QuotaUsedLabel
        {
            // Label text goes straight to the native setter and getter, with no formatting done
            // here.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.get_QuotaUsedLabel(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderQuotaUIMethods.set_QuotaUsedLabel(_objRef_global__Windows_Storage_Provider_IStorageProviderQuotaUI, value);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // For any IID other than IInspectable the native object decides; a non-negative
            // HRESULT fills ppv and reports Handled, and a failing one reports NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Fixed to false, so the IInspectable test is the only case answered without asking the
        /// native object.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;
    }
}
