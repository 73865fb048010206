/*
 * Wraps a native Windows Runtime object that holds a storage provider's "more info" message and
 * the command attached to it, both readable and writable. The public constructor creates a fresh
 * native instance through the activation factory. The internal constructor and FromAbi wrap a
 * native instance that already exists. Every getter and setter forwards through the single
 * interface reference in _inner, and equality and hashing use that reference's native pointer. The
 * IWinRTObject caches are allocated lazily and thread-safely, and GetInterface forwards COM
 * interface queries to the native object, except for IInspectable.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(IStorageProviderMoreInfoUI))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderMoreInfoUI))]
    internal sealed class StorageProviderMoreInfoUI : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<StorageProviderMoreInfoUI>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Activation returns an IUnknown-based reference, which the chained internal constructor
        /// narrows to the more-info interface before this body runs.
        /// </summary>
        public StorageProviderMoreInfoUI() : this(global::WinRT.ActivationFactory<StorageProviderMoreInfoUI>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must come after the chained constructor, because ThisPtr reads _inner; it registers
            // this managed wrapper against that native pointer with the ComWrappers support.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderMoreInfoUI => _inner;
        private global::Windows.Storage.Provider.IStorageProviderMoreInfoUI _default => default;
        /// <summary>
        /// Returns null for a zero pointer instead of a wrapper.
        /// </summary>
        public static global::Windows.Storage.Provider.StorageProviderMoreInfoUI FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderMoreInfoUI>.FromAbi(thisPtr);
        internal StorageProviderMoreInfoUI(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Provider.IStorageProviderMoreInfoUI).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers with null mapped to 0, so the same native object seen through
        /// two wrapper instances still counts as equal.
        /// </summary>
        public static bool operator==(global::Windows.Storage.Provider.StorageProviderMoreInfoUI x, global::Windows.Storage.Provider.StorageProviderMoreInfoUI y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator!=(global::Windows.Storage.Provider.StorageProviderMoreInfoUI x, global::Windows.Storage.Provider.StorageProviderMoreInfoUI y) => !(x == y);
        public bool Equals(global::Windows.Storage.Provider.StorageProviderMoreInfoUI other) => this == other;
        /// <summary>
        /// Only another StorageProviderMoreInfoUI can be equal; null or any other type returns
        /// false.
        /// </summary>
        public unsafe override bool Equals(object obj) => obj is null ? false : obj is global::Windows.Storage.Provider.StorageProviderMoreInfoUI other && this == other;
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes the dictionary only if no other thread already did; the
            // extra dictionary built by a losing thread is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the volatile field first, so after the first call no new dictionary is built or
        /// exchanged.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Provider.IStorageProviderUICommand Command
        {
            // Getter and setter both forward to the native object, and the wrapper keeps no copy
            // of the command, so a read returns what the native object currently holds.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderMoreInfoUIMethods.get_Command(_objRef_global__Windows_Storage_Provider_IStorageProviderMoreInfoUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderMoreInfoUIMethods.set_Command(_objRef_global__Windows_Storage_Provider_IStorageProviderMoreInfoUI, value);
        }
        public string Message
        {
            // Message is also stored natively; the setter passes the string through without any
            // checks of its own.
            get => global::ABI.Windows.Storage.Provider.IStorageProviderMoreInfoUIMethods.get_Message(_objRef_global__Windows_Storage_Provider_IStorageProviderMoreInfoUI);
            set => global::ABI.Windows.Storage.Provider.IStorageProviderMoreInfoUIMethods.set_Message(_objRef_global__Windows_Storage_Provider_IStorageProviderMoreInfoUI, value);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any IID other than IInspectable is resolved by the native object; a non-negative
            // HRESULT counts as success and returns Handled with ppv filled in.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        bool IsOverridableInterface(global::System.Guid iid) => false;
    }
}
