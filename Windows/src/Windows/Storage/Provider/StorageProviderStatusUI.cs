/*
 * Wraps a native Windows Runtime object that gathers a storage provider's status display. It holds
 * the provider state, a state label and icon, a primary command, a list of secondary commands, a
 * sync-status command, and nested more-info and quota objects. The public constructor activates a
 * new native instance, while FromAbi and the internal constructor wrap an existing one. Each of
 * the eight properties reads and writes straight through the interface reference in _inner, so the
 * wrapper holds no status data of its own. MoreInfoUI and QuotaUI take the
 * StorageProviderMoreInfoUI and StorageProviderQuotaUI wrappers, so a caller can configure those
 * objects and attach them here.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageProviderStatusUI))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderStatusUI))]
    internal sealed class StorageProviderStatusUI : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageProviderStatusUI>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// ActivateInstance yields an IUnknown reference; the chained constructor narrows it to the
        /// status interface and stores it in _inner before this body runs.
        /// </summary>
        public StorageProviderStatusUI() : this(global::WinRT.ActivationFactory<StorageProviderStatusUI>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Depends on _inner already being set, since ThisPtr reads it; the wrapper is
            // registered against that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Native pointer that serves as this wrapper's identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI => _inner;
        private global::Windows.Storage.Provider.IStorageProviderStatusUI _default => default;
        /// <summary>
        /// A zero pointer becomes null; nonzero pointers are converted by MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.Provider.StorageProviderStatusUI FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderStatusUI>.FromAbi(thisPtr);
        internal StorageProviderStatusUI(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Provider.IStorageProviderStatusUI).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers with null treated as 0, so null == null holds and two wrappers
        /// of one native object are equal.
        /// </summary>
        public static bool operator==(global::Windows.Storage.Provider.StorageProviderStatusUI x, global::Windows.Storage.Provider.StorageProviderStatusUI y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator!=(global::Windows.Storage.Provider.StorageProviderStatusUI x, global::Windows.Storage.Provider.StorageProviderStatusUI y) => !(x == y);
        public bool Equals(global::Windows.Storage.Provider.StorageProviderStatusUI other) => this == other;
        /// <summary>
        /// Returns false for null and for objects of other types before any pointers are compared.
        /// </summary>
        public unsafe override bool Equals(object obj) => obj is null ? false : obj is global::Windows.Storage.Provider.StorageProviderStatusUI other && this == other;
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // First writer wins: the exchange stores the new dictionary only over null, and the
            // field read on the next line returns whichever dictionary was stored.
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
        /// <summary>
        /// Allocated on first access only, then reused for the life of this wrapper.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Provider.StorageProviderMoreInfoUI MoreInfoUI
        {
            // The getter hands back a StorageProviderMoreInfoUI wrapper for the native value; the
            // setter passes the given wrapper to the native object.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_MoreInfoUI(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_MoreInfoUI(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::Windows.Storage.Provider.IStorageProviderUICommand ProviderPrimaryCommand
        {
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_ProviderPrimaryCommand(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_ProviderPrimaryCommand(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::System.Collections.Generic.IList<global::Windows.Storage.Provider.IStorageProviderUICommand> ProviderSecondaryCommands
        {
            // The setter passes a whole list of commands in one call; the getter reads the list
            // back from the native object.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_ProviderSecondaryCommands(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_ProviderSecondaryCommands(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::Windows.Storage.Provider.StorageProviderState ProviderState
        {
            // The state value is forwarded as is; the wrapper does not tie it to
            // ProviderStateLabel or ProviderStateIcon, which are set separately.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_ProviderState(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_ProviderState(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::System.Uri ProviderStateIcon
        {
            // The icon is given as a System.Uri and forwarded unchanged to the native setter.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_ProviderStateIcon(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_ProviderStateIcon(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public string ProviderStateLabel
        {
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_ProviderStateLabel(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_ProviderStateLabel(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::Windows.Storage.Provider.StorageProviderQuotaUI QuotaUI
        {
            // Takes the StorageProviderQuotaUI wrapper; its byte counts and label live on that
            // wrapper's own native object, not on this one.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_QuotaUI(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_QuotaUI(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        public global::Windows.Storage.Provider.IStorageProviderUICommand SyncStatusCommand
        {
            // Third command slot, separate from the primary and secondary commands; all three use
            // the IStorageProviderUICommand interface.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.get_SyncStatusCommand(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUIMethods.set_SyncStatusCommand(_objRef_global__Windows_Storage_Provider_IStorageProviderStatusUI, value);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is always left NotHandled; IsOverridableInterface returns false for
            // every IID, so no other interface takes this early exit.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object through TryAs; a non-negative HRESULT means ppv
            // holds the interface and the query is Handled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        bool IsOverridableInterface(global::System.Guid iid) => false;
    }
}
