/*
 * Projects a set of Windows Runtime storage-provider types into C#. One static class forwards
 * SetAsync through a statics interface that it fetches lazily. Four sealed wrapper classes each
 * hold one native object reference in _inner and forward every property get and set to matching
 * ABI helper methods. A wrapper comes either from its public constructor, which activates a new
 * native instance and chains to the internal constructor, or from FromAbi or the internal
 * constructor given an existing pointer or reference. Equality and hash codes compare native
 * pointers rather than managed references, and lazily built caches are published with
 * Interlocked.CompareExchange so that concurrent first use agrees on one instance.
 */
#pragma warning disable 169
// Used to silence compiler warnings from partial class that may not be generated
namespace Windows.Storage.Provider
{
    /// <summary>
    /// Holds only static entry points. Nothing here is instantiated, and every call starts from the
    /// activation factory kept in _factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 65536u)]
    static class StorageProviderItemProperties
    {
        /// <summary>
        /// Hands back the activation factory viewed as the interface given by the type argument,
        /// for callers that need an interface this class does not wrap.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        /// <summary>
        /// Cached statics reference, null until the first call that needs it and not replaced
        /// afterwards by this class. It is volatile so a thread that reads it as non-null also sees
        /// the fully built reference.
        /// </summary>
        volatile static global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics;
        /// <summary>
        /// Queries _factory for the interface whose IID is computed from the helper type of
        /// IStorageProviderItemPropertiesStatics, and stores the result only if the field is still
        /// null. If two threads race, both may run the query, but only the first result is kept and
        /// both return the field, so all callers end up with one reference.
        /// </summary>
        static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.IStorageProviderItemPropertiesStatics)))), null);
            return ___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics;
        }
        /// <summary>
        /// Returns the cached reference when it is set and otherwise takes the slow path above, so
        /// after the first success this is a single volatile read.
        /// </summary>
        static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics => ___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics ?? Make___objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics();

        /// <summary>Sets an item's custom properties and commits the changes to the storage provider.</summary>
        /// <param name="item">The virtual item.</param>
        /// <param name="itemProperties">The custom sets properties to set on the virtual item.</param>
        /// <returns>An object that represents the asynchronous operation.</returns>
        public static global::Windows.Foundation.IAsyncAction SetAsync(global::Windows.Storage.IStorageItem item, global::System.Collections.Generic.IEnumerable<global::Windows.Storage.Provider.StorageProviderItemProperty> itemProperties)
        {
            // Passes the item and the property sequence unchanged to the ABI helper, together with
            // the statics reference. The first call here triggers the lazy lookup. The returned
            // action comes from the helper, not from this class.
            return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertiesStaticsMethods.SetAsync(_objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertiesStatics, item, itemProperties);
        }
        /// <summary>
        /// Keyed by namespace and runtime class name, and every statics lookup above starts from
        /// it. It is initialised with the class, before any static method can run.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.Storage.Provider", "Windows.Storage.Provider.StorageProviderItemProperties");
    }
}
namespace Windows.Storage.Provider
{
    // Wraps one native object carrying an Id, a Value string and an IconResource string. The
    // wrapper keeps no copies of those values, and ObjectReferenceWrapper names _inner as the
    // field holding the object.
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderItemProperty))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Provider.IStorageProviderItemProperty))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 65536u)]
#pragma warning restore CS0169
    sealed class StorageProviderItemProperty : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageProviderItemProperty>
    {
        /// <summary>
        /// Native reference, already narrowed to IStorageProviderItemProperty by the internal
        /// constructor. It is set once during construction, and both the property accessors and the
        /// identity members read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Raw pointer used for identity: equality, hashing and registration all read it. As a
        /// result, two wrappers around the same native interface pointer count as the same object.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        /// <summary>
        /// Alias through which the property accessors reach _inner, returned as is.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty => _inner;
        private global::Windows.Storage.Provider.IStorageProviderItemProperty _default => default;
        /// <summary>
        /// Creates a fresh native instance. The chained call activates it and hands the reference
        /// to the internal constructor, which sets _inner, and only then does this body run.
        /// </summary>
        public StorageProviderItemProperty() :
            this(global::WinRT.ActivationFactory<StorageProviderItemProperty>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Records this wrapper against its native pointer. It must follow the chained
            // constructor because ThisPtr reads _inner, which is set there.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once both _inner and the registration above are in place.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Get an RCW object for IStorageProviderItemProperty or one of its compatible interfaces that was returned by a call to QueryInterface.</summary>
        /// <param name="thisPtr">IStorageProviderItemProperty object.</param>
        /// <returns>IStorageProviderItemProperty object properly typed for the object instance.</returns>
        public static global::Windows.Storage.Provider.StorageProviderItemProperty FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer means there is no object, so null is returned without calling the
            // marshaler. Any other pointer is handed to MarshalInspectable for the typed wrapper.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderItemProperty>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Rather than keeping objRef as given, it requests the interface whose IID comes from the
        /// helper type, so _inner always refers to that interface. The public constructor reaches
        /// the object through here too.
        /// </summary>
        internal StorageProviderItemProperty(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.IStorageProviderItemProperty))));
        }
        /// <summary>
        /// Compares native pointers, mapping null to zero. For example, two nulls give zero ==
        /// zero, so the result is true. Null against a wrapper with a non-zero pointer gives false.
        /// Two distinct wrappers over one pointer give true.
        /// </summary>
        public static bool operator ==(StorageProviderItemProperty x, StorageProviderItemProperty y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(StorageProviderItemProperty x, StorageProviderItemProperty y) => !(x == y);
        /// <summary>
        /// Defers to the operator, so null handling and pointer identity behave exactly as there.
        /// </summary>
        public bool Equals(StorageProviderItemProperty other) => this == other;
        /// <summary>
        /// Yields false for null or any object of another type before any pointers are compared.
        /// </summary>
        public override bool Equals(object obj) => obj is StorageProviderItemProperty other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes to the interop layer the same reference the properties use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by managed type handle and created on first request. It is
        /// volatile so a published dictionary is seen whole by other threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Installs a new dictionary only if none is present, then returns whatever the field
        /// holds. Concurrent first callers therefore share one dictionary, and any extra one built
        /// in the race is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Takes the existing dictionary when there is one, or the slow path above on first use.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// A second lazily created per-instance store, keyed by type handle with object values and
        /// published the same way as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Same fast-path pattern as QueryInterfaceCache, backed by _additionalTypeData.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each get and set is a call through _inner. No managed copy exists, so two reads can
        /// differ if the native object changes in between.
        /// </summary>
        public string IconResource
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.get_IconResource(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty);

            }

            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.set_IconResource(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty, value);
            }
        }
        /// <summary>
        /// The integer is passed through unchanged in both directions, with no range check on this
        /// side.
        /// </summary>
        public int Id
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.get_Id(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty);

            }

            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.set_Id(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty, value);
            }
        }
        /// <summary>
        /// The string is forwarded as is, and this wrapper does no validation or null check.
        /// </summary>
        public string Value
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.get_Value(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty);

            }

            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyMethods.set_Value(_objRef_global__Windows_Storage_Provider_IStorageProviderItemProperty, value);
            }
        }
        /// <summary>
        /// Returns false for every IID, so GetInterface never takes its first early exit.
        /// </summary>
        bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM QueryInterface calls made on this managed object. ppv is cleared first, so
        /// the early NotHandled exits leave it zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left to the runtime's default handling instead of being answered
            // from the native object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is requested from the native object. A non-negative result, the
            // HRESULT success range, means ppv holds the interface and the call is Handled. A
            // negative result falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Provider
{
    // Wrapper for a native object pairing an integer Id with a DisplayNameResource string. It is
    // built like StorageProviderItemProperty: one reference in _inner and pass-through accessors.
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderItemPropertyDefinition))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Provider.IStorageProviderItemPropertyDefinition))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 65536u)]
#pragma warning restore CS0169
    sealed class StorageProviderItemPropertyDefinition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageProviderItemPropertyDefinition>
    {
        /// <summary>
        /// Set once, by the internal constructor, to the IStorageProviderItemPropertyDefinition
        /// interface of the native object.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Pointer that equality, hashing and registration compare or pass along.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertyDefinition => _inner;
        private global::Windows.Storage.Provider.IStorageProviderItemPropertyDefinition _default => default;
        /// <summary>
        /// Activation happens in the chained call, so _inner is assigned before the body reads
        /// ThisPtr.
        /// </summary>
        public StorageProviderItemPropertyDefinition() :
            this(global::WinRT.ActivationFactory<StorageProviderItemPropertyDefinition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must run after the chained constructor, since ThisPtr depends on _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Get an RCW object for IStorageProviderItemPropertyDefinition or one of its compatible interfaces that was returned by a call to QueryInterface.</summary>
        /// <param name="thisPtr">IStorageProviderItemPropertyDefinition object.</param>
        /// <returns>IStorageProviderItemPropertyDefinition object properly typed for the object instance.</returns>
        public static global::Windows.Storage.Provider.StorageProviderItemPropertyDefinition FromAbi(global::System.IntPtr thisPtr)
        {
            // Short-circuits the zero pointer to null. Otherwise the marshaler produces the typed
            // wrapper.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderItemPropertyDefinition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the incoming reference to the definition interface by IID rather than storing
        /// objRef itself.
        /// </summary>
        internal StorageProviderItemPropertyDefinition(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.IStorageProviderItemPropertyDefinition))));
        }
        /// <summary>
        /// Null is treated as pointer zero. For example, comparing null with null gives true, and
        /// null with a live wrapper gives false.
        /// </summary>
        public static bool operator ==(StorageProviderItemPropertyDefinition x, StorageProviderItemPropertyDefinition y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(StorageProviderItemPropertyDefinition x, StorageProviderItemPropertyDefinition y) => !(x == y);
        public bool Equals(StorageProviderItemPropertyDefinition other) => this == other;
        /// <summary>
        /// Non-matching types and null return false before any pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is StorageProviderItemPropertyDefinition other && this == other;
        /// <summary>
        /// Uses the same pointer as equality, keeping the hash consistent with it.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Publishes a dictionary only when the field is still null, so racing first callers all
        /// receive the winner.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same single-publication pattern as the query cache above.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// A string forwarded to and from the native object on every access, with no caching here.
        /// </summary>
        public string DisplayNameResource
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyDefinitionMethods.get_DisplayNameResource(_objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertyDefinition);

            }

            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyDefinitionMethods.set_DisplayNameResource(_objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertyDefinition, value);
            }
        }
        /// <summary>
        /// Integer forwarded unchanged. Any limits on its range are not checked on this side.
        /// </summary>
        public int Id
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyDefinitionMethods.get_Id(_objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertyDefinition);

            }

            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderItemPropertyDefinitionMethods.set_Id(_objRef_global__Windows_Storage_Provider_IStorageProviderItemPropertyDefinition, value);
            }
        }
        bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Clears ppv, leaves IInspectable to the runtime, and otherwise asks _inner. A
        /// non-negative result is Handled and anything else is NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Provider
{
    // Wrapper for a native entry holding a Guid KnownFolderId and a
    // StorageProviderKnownFolderSyncStatus. Like the other wrappers, it stores only the native
    // reference.
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderKnownFolderEntry))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderEntry))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 458752u)]
#pragma warning restore CS0169
    sealed class StorageProviderKnownFolderEntry : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageProviderKnownFolderEntry>
    {
        /// <summary>
        /// Assigned once, by the internal constructor, after narrowing to
        /// IStorageProviderKnownFolderEntry.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Pointer identity source for ==, Equals and GetHashCode.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderEntry => _inner;
        private global::Windows.Storage.Provider.IStorageProviderKnownFolderEntry _default => default;
        /// <summary>
        /// The chained constructor activates the native entry and sets _inner before this body
        /// registers the wrapper.
        /// </summary>
        public StorageProviderKnownFolderEntry() :
            this(global::WinRT.ActivationFactory<StorageProviderKnownFolderEntry>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Get an RCW object for IStorageProviderKnownFolderEntry or one of its compatible interfaces that was returned by a call to QueryInterface.</summary>
        /// <param name="thisPtr">IStorageProviderKnownFolderEntry object.</param>
        /// <returns>IStorageProviderKnownFolderEntry object properly typed for the object instance.</returns>
        public static global::Windows.Storage.Provider.StorageProviderKnownFolderEntry FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives null, and the marshaler is never reached.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderKnownFolderEntry>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Stores the IStorageProviderKnownFolderEntry view of objRef, not objRef itself.
        /// </summary>
        internal StorageProviderKnownFolderEntry(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderEntry))));
        }
        /// <summary>
        /// Compares pointers with null mapped to zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(StorageProviderKnownFolderEntry x, StorageProviderKnownFolderEntry y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(StorageProviderKnownFolderEntry x, StorageProviderKnownFolderEntry y) => !(x == y);
        public bool Equals(StorageProviderKnownFolderEntry other) => this == other;
        public override bool Equals(object obj) => obj is StorageProviderKnownFolderEntry other && this == other;
        /// <summary>
        /// Hash and equality read the same pointer, so they stay consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// First caller installs the dictionary, and later or racing callers get the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same lazy single-publication pattern, for the second per-instance store.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Guid read from and written to the native entry on each access.
        /// </summary>
        public global::System.Guid KnownFolderId
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderEntryMethods.get_KnownFolderId(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderEntry);
            }
            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderEntryMethods.set_KnownFolderId(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderEntry, value);
            }
        }
        /// <summary>
        /// Enum value passed through unchanged. This side does not reject values outside the
        /// defined members.
        /// </summary>
        public global::Windows.Storage.Provider.StorageProviderKnownFolderSyncStatus Status
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderEntryMethods.get_Status(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderEntry);
            }
            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderEntryMethods.set_Status(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderEntry, value);
            }
        }
        bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Follows the same order as the other wrappers: clear ppv, leave IInspectable to the
        /// runtime, then ask _inner and map a non-negative result to Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Provider
{
    // Wraps native sync information: a list of StorageProviderKnownFolderEntry values, a display
    // name and a request handler. Only the list property lacks a setter.
    [global::WinRT.WindowsRuntimeType("Windows.Storage.Provider.CloudFilesContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Provider.StorageProviderKnownFolderSyncInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfo))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Storage.Provider.CloudFilesContract), 458752u)]
#pragma warning restore CS0169
    sealed class StorageProviderKnownFolderSyncInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StorageProviderKnownFolderSyncInfo>
    {
        /// <summary>
        /// Narrowed to IStorageProviderKnownFolderSyncInfo by the internal constructor and read by
        /// every accessor.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Pointer that decides equality and hashing for this wrapper.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo => _inner;
        private global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfo _default => default;
        /// <summary>
        /// Activation and the setting of _inner happen in the chained call, before registration in
        /// the body.
        /// </summary>
        public StorageProviderKnownFolderSyncInfo() :
            this(global::WinRT.ActivationFactory<StorageProviderKnownFolderSyncInfo>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Get an RCW object for IStorageProviderKnownFolderSyncInfo or one of its compatible interfaces that was returned by a call to QueryInterface.</summary>
        /// <param name="thisPtr">IStorageProviderKnownFolderSyncInfo object.</param>
        /// <returns>IStorageProviderKnownFolderSyncInfo object properly typed for the object instance.</returns>
        public static global::Windows.Storage.Provider.StorageProviderKnownFolderSyncInfo FromAbi(global::System.IntPtr thisPtr)
        {
            // Returns null for the zero pointer. Otherwise the marshaler builds the typed wrapper.
            if (thisPtr == default)
            {
                return default;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Provider.StorageProviderKnownFolderSyncInfo>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Keeps the sync-info interface obtained by IID instead of the reference passed in.
        /// </summary>
        internal StorageProviderKnownFolderSyncInfo(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfo))));
        }
        /// <summary>
        /// Null becomes pointer zero, so null == null is true and null against a live wrapper is
        /// false.
        /// </summary>
        public static bool operator ==(StorageProviderKnownFolderSyncInfo x, StorageProviderKnownFolderSyncInfo y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(StorageProviderKnownFolderSyncInfo x, StorageProviderKnownFolderSyncInfo y) => !(x == y);
        public bool Equals(StorageProviderKnownFolderSyncInfo other) => this == other;
        public override bool Equals(object obj) => obj is StorageProviderKnownFolderSyncInfo other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the cache only if none exists yet, and every caller returns the stored
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-and-publish step, for the additional type data store.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Getter only, so the list object itself cannot be replaced through this wrapper. Each get
        /// calls the helper again rather than returning a stored list.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Storage.Provider.StorageProviderKnownFolderEntry> KnownFolderEntries
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoMethods.get_KnownFolderEntries(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo);
            }
        }
        /// <summary>
        /// String forwarded on both get and set, with no check on this side.
        /// </summary>
        public string ProviderDisplayName
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoMethods.get_ProviderDisplayName(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo);
            }
            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoMethods.set_ProviderDisplayName(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo, value);
            }
        }
        /// <summary>
        /// The delegate is handed to the ABI helper on set and obtained from it on get. A get
        /// therefore returns whatever the helper produces, not a field of this class.
        /// </summary>
        public global::Windows.Storage.Provider.StorageProviderKnownFolderSyncRequestedHandler SyncRequested
        {
            get
            {
                return global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoMethods.get_SyncRequested(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo);
            }
            set
            {
                global::ABI.Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoMethods.set_SyncRequested(_objRef_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfo, value);
            }
        }
        bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Clears ppv, leaves IInspectable to the runtime, and queries _inner for any other IID. A
        /// non-negative result means Handled with ppv set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
