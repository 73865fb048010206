/*
 * Wraps a native storage provider and exposes its DisplayName, its Id, and an asynchronous check
 * of whether a property is supported for a partial file. DisplayName and Id are read through the
 * default interface fixed in the constructor. The property check uses a second interface that is
 * queried on first use and cached in a volatile field. Equality, hashing and custom interface
 * queries all rest on the wrapped native pointer. Two lazily created dictionaries serve the
 * runtime's per-type data and interface-query caches.
 */
namespace Windows.Storage
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageProvider))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageProvider))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed unsafe class StorageProvider :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageProvider>
    {
        /// <summary>
        /// Set by the internal constructor to the provider's default interface. DisplayName, Id,
        /// equality and interface queries all use it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public global::Windows.Foundation.IAsyncOperation<bool> IsPropertySupportedForPartialFileAsync(string propertyCanonicalName)
        {
            // The first call triggers the query for the second interface. The name is passed
            // through unchanged, and the method returns the async operation at once, with the
            // boolean available when that operation completes.
            return global::ABI.Windows.Storage.IStorageProvider2Methods.IsPropertySupportedForPartialFileAsync(_objRef_global__Windows_Storage_IStorageProvider2, propertyCanonicalName);
        }
    public string DisplayName
        {
            get
            {
                // Both DisplayName and Id are read from the native object on every access, and
                // nothing is cached in the wrapper.
                return global::ABI.Windows.Storage.IStorageProviderMethods.get_DisplayName(_objRef_global__Windows_Storage_IStorageProvider);
            }
        }
        public string Id
        {
            get
            {
                return global::ABI.Windows.Storage.IStorageProviderMethods.get_Id(_objRef_global__Windows_Storage_IStorageProvider);
            }
        }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // CompareExchange publishes a dictionary only if none is stored yet. A racing thread's
            // dictionary is dropped, and all callers return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Allocation is deferred to the first time the runtime asks for it.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The pointer compared by == and hashed by GetHashCode. It is taken from _inner, with
        /// NativeObject as the fallback when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageProvider => _inner;
        /// <summary>
        /// Cache for the second interface reference, null until
        /// IsPropertySupportedForPartialFileAsync first needs it. It is volatile so other threads
        /// see the stored reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStorageProvider2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStorageProvider2()
        {
            // Queries the native object for the second interface by IID. If another thread has
            // already stored a reference, the one queried here is not kept and the stored one is
            // returned.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStorageProvider2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageProvider2)))), null);
            return ___objRef_global__Windows_Storage_IStorageProvider2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageProvider2 => ___objRef_global__Windows_Storage_IStorageProvider2 ?? Make___objRef_global__Windows_Storage_IStorageProvider2();

        private global::Windows.Storage.IStorageProvider _default => default;

        /// <summary>
        /// Creates an <see cref="StorageProvider"/> from the given <paramref name="thisPtr"/>.
        /// </summary>
        /// <param name="thisPtr">A pointer to the ABI object.</param>
        /// <returns></returns>
        public static global::Windows.Storage.StorageProvider FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.StorageProvider>.FromAbi(thisPtr);

        /// <summary>
        /// As narrows objRef to the default interface, so _inner does not hold objRef itself.
        /// </summary>
        internal StorageProvider(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageProvider))));
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero, so two nulls compare equal. Two wrappers are equal
        /// when their native pointers match, even if they are different managed objects.
        /// </summary>
        public static bool operator ==(StorageProvider x, StorageProvider y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageProvider x, StorageProvider y) => !(x == y);
        public bool Equals(StorageProvider other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is StorageProvider that && this == that)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hashes the pointer that == compares, keeping hash and equality consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests return NotHandled so the runtime's default handling answers
            // them. IsOverridableInterface returns false, so it adds no case.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is put to the native object. A non-negative HRESULT returns its
            // pointer through ppv as Handled; otherwise ppv stays default and NotHandled is
            // returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
