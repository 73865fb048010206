/*
 * Wraps a native Windows Runtime property set so .NET code can use it as a string-to-object
 * dictionary that raises change events. The constructor asks the given reference for the
 * IPropertySet interface and keeps the result in _inner, which is the object's identity and its
 * NativeObject. The map, dictionary and enumerable interfaces each get their own interface
 * reference on first use. Each reference is built from the native object and published with
 * CompareExchange, so threads that race on first use end up sharing one. Every collection member
 * forwards to a static ABI helper that takes the matching reference. Equality and hashing compare
 * native pointers, and interface queries from the runtime are passed to the native object, except
 * for IInspectable.
 */
namespace Windows.Storage
{
    /// <summary>
    /// These attributes mark IPropertySet as the projected interface, name _inner as the field
    /// holding the wrapped reference, and link the ABI helper type used to marshal this class.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Collections.IPropertySet))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.ApplicationDataContainerSettings))]
    internal sealed class ApplicationDataContainerSettings : global::Windows.Foundation.Collections.IPropertySet, global::Windows.Foundation.Collections.IObservableMap<string, object>, global::System.Collections.Generic.IDictionary<string, object>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ApplicationDataContainerSettings>
    {
        /// <summary>
        /// Set only in the constructor. Every other interface reference is derived from the native
        /// object this field exposes through NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Stays null until MapChanged is first subscribed or unsubscribed. It is volatile so a
        /// reference published by one thread is seen by others without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;

        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__object_;

        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// This native pointer is the identity used by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IPropertySet => _inner;

        /// <summary>
        /// Finds the vtable type for the helper type of IObservableMap&lt;string, object&gt;, then
        /// builds and invokes IObjectReference.As&lt;vtable&gt;() on the native object.
        /// CompareExchange stores the result only while the field is still null. The method then
        /// reads the field back, so a thread that lost the race returns the winner's reference and
        /// its own result is discarded.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IObservableMap<string, object>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
        }

        /// <summary>
        /// Fast path: after the first call this only reads the cached field.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ => ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ ?? Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_();

        /// <summary>
        /// Same race-tolerant pattern for IDictionary&lt;string, object&gt;, which backs Keys,
        /// Values, Count, IsReadOnly, the indexer and all add, remove, lookup and clear members.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__object_()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__object_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, object>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
        }

        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__object_ => ___objRef_global__System_Collections_Generic_IDictionary_string__object_ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__object_();

        /// <summary>
        /// Same pattern for the enumerable of key/value pairs, used by GetEnumerator and CopyTo.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
        }

        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__();

        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer is turned
        /// into a wrapper by MarshalInspectable.
        /// </summary>
        public static ApplicationDataContainerSettings FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<ApplicationDataContainerSettings>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The reference is queried for the IID computed from IPropertySet's helper type, so _inner
        /// always holds that interface rather than whatever interface objRef arrived as.
        /// </summary>
        internal ApplicationDataContainerSettings(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IPropertySet))));
        }

        /// <summary>
        /// A null operand counts as pointer zero. Two nulls are equal, and two distinct wrappers
        /// are equal when both hold the same IPropertySet pointer, for example two FromAbi results
        /// for one native object.
        /// </summary>
        public static bool operator ==(ApplicationDataContainerSettings x, ApplicationDataContainerSettings y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(ApplicationDataContainerSettings x, ApplicationDataContainerSettings y) => !(x == y);

        public bool Equals(ApplicationDataContainerSettings other) => this == other;

        public override bool Equals(object obj) => obj is ApplicationDataContainerSettings that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazily creates the cache with the same CompareExchange-then-reread pattern, so only one
        /// dictionary instance is ever published.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Get_MapChanged returns a pair of delegates bound to this wrapper and the observable-map
        /// reference. Item1 registers a handler and Item2 unregisters it.
        /// </summary>
        public event global::Windows.Foundation.Collections.MapChangedEventHandler<string, object> MapChanged { add => global::ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item1(value); remove => global::ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item2(value); }

        /// <summary>
        /// Forwards to the public event, so handlers added through either the class or the
        /// interface share one registration.
        /// </summary>
        event global::Windows.Foundation.Collections.MapChangedEventHandler<string, object> global::Windows.Foundation.Collections.IObservableMap<string, object>.MapChanged { add => MapChanged += value; remove => MapChanged -= value; }

        public global::System.Collections.Generic.ICollection<string> Keys => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public global::System.Collections.Generic.ICollection<object> Values => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public int Count => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public bool IsReadOnly => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        /// <summary>
        /// The getter passes _lookupCache to the helper, but the setter does not.
        /// </summary>
        public object this[string key] { get => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key); set => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value); }

        public void Add(string key, object value) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value);

        public bool ContainsKey(string key) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);

        public bool Remove(string key) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);

        /// <summary>
        /// Like the indexer getter and Contains, this passes _lookupCache so the helper can use it
        /// for the key.
        /// </summary>
        public bool TryGetValue(string key, out object value) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key, out value);

        public void Add(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);

        public void Clear() => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public bool Contains(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, item);

        /// <summary>
        /// Needs both references: the dictionary one and the enumerable one, which supplies the
        /// pairs copied into array starting at arrayIndex.
        /// </summary>
        public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, object>[] array, int arrayIndex) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, array, arrayIndex);

        /// <summary>
        /// Explicit ICollection implementation that removes by key and value pair, separate from
        /// Remove(string key).
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>.Remove(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);

        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, object>> GetEnumerator() => global::ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<string, object>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__);

        /// <summary>
        /// The non-generic enumerator is the generic one returned as IEnumerator.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        private global::Windows.Foundation.Collections.IPropertySet _default => null;

        /// <summary>
        /// A per-instance map from key to a (nint, object) tuple, shared by the indexer getter,
        /// TryGetValue and Contains. Only the ABI helpers read or write it.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, global::System.ValueTuple<nint, object>> _lookupCache = new global::System.Collections.Generic.Dictionary<string, global::System.ValueTuple<nint, object>>();

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can cause
        /// the early NotHandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// ppv is zeroed first so the early return hands back no pointer. IInspectable is left
        /// NotHandled so the runtime answers it itself. Any other IID is tried on the native
        /// object, and a non-negative HRESULT from TryAs means ppv holds the native interface, so
        /// the result is Handled. A failed query gives NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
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
