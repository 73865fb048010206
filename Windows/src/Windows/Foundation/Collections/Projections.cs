/*
 * Wraps two native Windows Runtime map objects as .NET dictionaries: StringMap with string values
 * and ValueSet with object values. Each holds a native object reference in _inner and forwards its
 * dictionary, collection, enumeration and MapChanged event members to static helpers in the ABI
 * namespace, passing an interface reference taken from that native object. Most interface
 * references are built lazily by reflection calling IObjectReference.As, then published with
 * Interlocked.CompareExchange so concurrent first callers end up sharing one reference. Equality
 * and hashing compare native pointers, so two wrappers over the same native object are equal. The
 * public constructor activates a fresh native instance and registers the wrapper, while the
 * internal constructor wraps an existing reference.
 */
#pragma warning disable CS1734

namespace Windows.Foundation.Collections {
    /// <summary>
    /// A string-to-string dictionary whose storage lives in a native object; no entries are kept in
    /// managed memory apart from the lookup cache handed to the helpers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.FoundationContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Collections.StringMap))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.FoundationContract), 0x10000)]
    internal sealed class StringMap : global::System.Collections.Generic.IDictionary<string, string>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>, global::System.Collections.IEnumerable, global::Windows.Foundation.Collections.IObservableMap<string, string>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StringMap>
    {
        /// <summary>
        /// The native reference, already queried for the IDictionary&lt;string, string&gt;
        /// interface by the internal constructor; NativeObject returns it, so every lazy reference
        /// and every QueryInterface call starts from here.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer that ==, GetHashCode and the public constructor's registration rely
        /// on; both branches read the pointer of _inner, since NativeObject returns _inner.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Holds the IDictionary&lt;string, string&gt; reference once built; it is null until first
        /// use and volatile so a reference published by one thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__string_;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__string_()
        {
            // Reflection finds the parameterless generic As method, closes it over the vftbl type
            // of the IDictionary<string, string> helper, and invokes it on the native object.
            // CompareExchange stores the result only while the field is still null, so if two
            // threads both see null and build references A and B, A is stored, B is dropped, and
            // both callers return A.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__string_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, string>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            // Returns the field rather than the local result so a thread that lost the race gets
            // the reference the winner stored.
            return ___objRef_global__System_Collections_Generic_IDictionary_string__string_;
        }

        /// <summary>
        /// Fast path reads the cached field; only a null field pays for the reflective build.
        /// Dictionary members such as Keys, Count, Add and the indexer all pass this reference to
        /// the helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__string_ => ___objRef_global__System_Collections_Generic_IDictionary_string__string_ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__string_();
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__()
        {
            // Same publish-once pattern as the IDictionary reference, here closed over the helper
            // for IEnumerable<KeyValuePair<string, string>>.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__;
        }

        /// <summary>
        /// Used by GetEnumerator and CopyTo; enumeration goes through this interface rather than
        /// the dictionary one.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_()
        {
            // Same publish-once pattern, closed over the helper for IObservableMap<string,
            // string>; only the MapChanged event uses the result.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IObservableMap<string, string>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_ => ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_ ?? Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_();

        private global::System.Collections.Generic.IDictionary<string, string> _default => null;
        /// <summary>
        /// Activates a new native instance as an IUnknown reference and chains to the internal
        /// constructor, which queries the dictionary interface. The chained constructor runs first,
        /// so _inner is set before the body reads ThisPtr to register this wrapper and hands _inner
        /// to ComWrappersHelper.Init.
        /// </summary>
        public StringMap() : this(global::WinRT.ActivationFactory<StringMap>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable, which produces the managed StringMap for it.
        /// </summary>
        public static new global::Windows.Foundation.Collections.StringMap FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Foundation.Collections.StringMap>.FromAbi(thisPtr);

        /// <summary>
        /// Per-instance map from key to a (pointer, value) pair. It is passed to Indexer_Get,
        /// TryGetValue and Contains, and this class never reads or writes it directly.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, (nint, string)> _lookupCache = new();

        /// <summary>
        /// Queries the incoming reference for the IID of the IDictionary&lt;string, string&gt;
        /// helper type, so _inner always points at that interface and not at whatever interface
        /// objRef held.
        /// </summary>
        internal StringMap(global::WinRT.IObjectReference objRef) =>
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, string>))));

        /// <summary>
        /// Compares native pointers, treating null as 0. Two nulls compare equal (0 == 0), and two
        /// wrappers over the same native object are equal even though they are distinct managed
        /// instances.
        /// </summary>
        public static bool operator ==(StringMap x, StringMap y) => ((x?.ThisPtr) ?? 0) == ((y?.ThisPtr) ?? 0);

        public static bool operator !=(StringMap x, StringMap y) => !(x == y);

        /// <summary>
        /// Delegates to ==, so a null argument is equal only when this wrapper's pointer is zero.
        /// </summary>
        public bool Equals(StringMap other) => this == other;

        /// <summary>
        /// Any object that is not a StringMap, including null, is unequal; otherwise the pointer
        /// comparison decides.
        /// </summary>
        public override bool Equals(object obj) => obj is StringMap that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object, which the lazy reference builders and GetInterface
        /// query.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Cache of interface references keyed by runtime type handle, created on first access
        /// through IWinRTObject.QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if none exists yet; a losing thread's dictionary is
            // discarded and the shared one returned.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Type-keyed side data for the IWinRTObject interface, created lazily with the same
        /// CompareExchange pattern as the query interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Keys, Values and Count read through the native dictionary interface on each access;
        /// nothing is cached here.
        /// </summary>
        public global::System.Collections.Generic.ICollection<string> Keys => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__string_);
        public global::System.Collections.Generic.ICollection<string> Values => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__string_);
        public int Count => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__string_);

        public bool IsReadOnly => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__string_);

        /// <summary>
        /// The getter passes _lookupCache to the helper while the setter does not, so reads may use
        /// cached entries and writes go straight to the native map.
        /// </summary>
        public string this[string key] { get => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__string_, _lookupCache, key); set => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__string_, key,value); }

        /// <summary>
        /// Forwards the key and value to the native dictionary; the helper decides how a duplicate
        /// key is reported.
        /// </summary>
        public void Add(string key, string value) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__string_, key,value);

        public bool ContainsKey(string key) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__string_, key);

        public bool Remove(string key) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__string_, key);

        /// <summary>
        /// Like the indexer getter, hands _lookupCache to the helper, which fills value and reports
        /// whether the key was found.
        /// </summary>
        public bool TryGetValue(string key, out string value) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__string_, _lookupCache, key, out value);

        public void Add(global::System.Collections.Generic.KeyValuePair<string, string> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__string_, item);

        public void Clear() => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__string_);

        /// <summary>
        /// Checks a whole key-value pair and passes the lookup cache, as the other lookups do.
        /// </summary>
        public bool Contains(global::System.Collections.Generic.KeyValuePair<string, string> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__string_, _lookupCache, item);

        /// <summary>
        /// Needs both interface references: the dictionary one and the enumerable one over
        /// key-value pairs, which supplies the pairs to copy into the array from arrayIndex.
        /// </summary>
        public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, string>[] array, int arrayIndex) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__string_, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__, array,arrayIndex);

        /// <summary>
        /// Explicit implementation so the pair overload of Remove does not clash with
        /// Remove(string); the helper removes an entry matching the given pair.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>.Remove(global::System.Collections.Generic.KeyValuePair<string, string> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, string>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__string_, item);

        /// <summary>
        /// Enumerates through the IEnumerable reference, not the dictionary one.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<string, string>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__string__);

        /// <summary>
        /// The non-generic enumerator is the generic one, so both walk the same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Subscription is passed through to the native observable map rather than held in a
        /// managed delegate field.
        /// </summary>
        public event global::Windows.Foundation.Collections.MapChangedEventHandler<string,string> MapChanged
        {
            // Get_MapChanged returns a pair of callbacks tied to this wrapper; Item1 subscribes
            // the handler and Item2 unsubscribes it.
            add => ABI.Windows.Foundation.Collections.IObservableMapMethods<string,string>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_, this).Item1(value);
            remove => ABI.Windows.Foundation.Collections.IObservableMapMethods<string,string>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__string_, this).Item2(value);
        }

        /// <summary>
        /// Explicit interface event forwarding to the public MapChanged, so both routes share one
        /// subscription path.
        /// </summary>
        event global::Windows.Foundation.Collections.MapChangedEventHandler<string,string> global::Windows.Foundation.Collections.IObservableMap<string,string>.MapChanged { add { MapChanged+=value; } remove { MapChanged-=value; } }
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can cause an
        /// early NotHandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Answers COM QueryInterface calls made on this wrapper by asking the native object for
        /// the requested interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the early NotHandled return leaves no pointer behind.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime's default handling supplies it
            // instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value counts as success, and ppv then
            // carries the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// A string-to-object property set whose storage lives in a native object; it follows the same
    /// wrapping pattern as StringMap but treats IPropertySet as its primary interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.FoundationContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Collections.ValueSet))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Collections.IPropertySet))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.FoundationContract), 0x10000)]
    internal sealed class ValueSet : global::Windows.Foundation.Collections.IPropertySet, global::Windows.Foundation.Collections.IObservableMap<string,object>, global::System.Collections.Generic.IDictionary<string, object>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ValueSet>
    {
        /// <summary>
        /// The native reference, queried in the internal constructor for the IPropertySet interface
        /// rather than a dictionary interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The IPropertySet reference needs no lazy build because _inner already holds that
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IPropertySet  => _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
        /// <summary>
        /// Builds the IObservableMap&lt;string, object&gt; reference by reflection on first use;
        /// CompareExchange keeps the first reference stored, and every caller returns that one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IObservableMap<string, object>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
        }

        /// <summary>
        /// Used only by the MapChanged event accessors.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ => ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ ?? Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_();
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__object_()
        {
            // Same publish-once build, closed over the helper for IDictionary<string, object>; all
            // dictionary members use this reference, not _inner directly.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__object_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, object>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
        }

        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__object_ => ___objRef_global__System_Collections_Generic_IDictionary_string__object_ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__object_();
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__()
        {
            // Same publish-once build, closed over the helper for IEnumerable<KeyValuePair<string,
            // object>>; GetEnumerator and CopyTo use it.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>)))).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
        }

        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__();

        private global::Windows.Foundation.Collections.IPropertySet _default => null;
        /// <summary>
        /// Activates a new native instance and chains to the internal constructor so _inner is set
        /// before the body reads ThisPtr for registration and initializes ComWrappersHelper.
        /// </summary>
        public ValueSet() : this(global::WinRT.ActivationFactory<ValueSet>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer is marshaled to a ValueSet through
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.Foundation.Collections.ValueSet FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Foundation.Collections.ValueSet>.FromAbi(thisPtr);

        /// <summary>
        /// Per-instance map from key to a (pointer, object) pair, handed to the indexer getter,
        /// TryGetValue and Contains helpers.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, (nint, object)> _lookupCache = new();

        /// <summary>
        /// Queries the incoming reference for the IPropertySet helper's IID, so _inner always holds
        /// that interface.
        /// </summary>
        internal ValueSet(global::WinRT.IObjectReference objRef) =>
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IPropertySet))));

        /// <summary>
        /// Pointer equality with null treated as 0: two null operands are equal, and wrappers over
        /// one native object are equal.
        /// </summary>
        public static bool operator ==(ValueSet x, ValueSet y) => ((x?.ThisPtr) ?? 0) == ((y?.ThisPtr) ?? 0);

        public static bool operator !=(ValueSet x, ValueSet y) => !(x == y);

        public bool Equals(ValueSet other) => this == other;

        /// <summary>
        /// Non-ValueSet objects, including null, compare unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is ValueSet that && this == that;

        /// <summary>
        /// Hash of the pointer that == compares, keeping equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns the IPropertySet reference, which the lazy builders cast to their other
        /// interfaces.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the query interface cache once; concurrent first callers share whichever
            // dictionary is stored first.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Creates the type data cache once with the same first-stored-wins rule.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public event global::Windows.Foundation.Collections.MapChangedEventHandler<string,object> MapChanged
        {
            // Item1 of the callbacks returned by Get_MapChanged subscribes the handler on the
            // native observable map, and Item2 removes it.
            add => ABI.Windows.Foundation.Collections.IObservableMapMethods<string,object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item1(value);
            remove => ABI.Windows.Foundation.Collections.IObservableMapMethods<string,object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item2(value);
        }

        /// <summary>
        /// Explicit interface event forwarding to the public MapChanged.
        /// </summary>
        event global::Windows.Foundation.Collections.MapChangedEventHandler<string,object> global::Windows.Foundation.Collections.IObservableMap<string,object>.MapChanged { add { MapChanged+=value; } remove { MapChanged-=value; } }
        /// <summary>
        /// Keys, Values and Count go through the IDictionary&lt;string, object&gt; reference on
        /// every access.
        /// </summary>
        public global::System.Collections.Generic.ICollection<string> Keys => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        public global::System.Collections.Generic.ICollection<object> Values => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        public int Count => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public bool IsReadOnly => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        /// <summary>
        /// Reads pass _lookupCache to the helper; writes forward the key and value without it.
        /// </summary>
        public object this[string key] { get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key); set => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key,value); }

        public void Add(string key, object value) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key,value);

        public bool ContainsKey(string key) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);

        public bool Remove(string key) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);

        /// <summary>
        /// Passes _lookupCache like the indexer getter; value is set by the helper.
        /// </summary>
        public bool TryGetValue(string key, out object value) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key, out value);

        public void Add(global::System.Collections.Generic.KeyValuePair<string, object> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);

        public void Clear() => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__object_);

        public bool Contains(global::System.Collections.Generic.KeyValuePair<string, object> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, item);

        /// <summary>
        /// Copies using both the dictionary reference and the enumerable reference over key-value
        /// pairs.
        /// </summary>
        public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, object>[] array, int arrayIndex) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, array,arrayIndex);

        /// <summary>
        /// Explicit implementation separating pair removal from Remove(string).
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>.Remove(global::System.Collections.Generic.KeyValuePair<string, object> item) => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);

        /// <summary>
        /// Enumeration runs over the IEnumerable reference rather than the dictionary or property
        /// set ones.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, object>> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<string, object>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__);

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Always false, so only the IInspectable IID can cause an early NotHandled below.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Forwards COM QueryInterface calls for any IID except IInspectable to the native property
        /// set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable stays NotHandled so the runtime's default handling provides it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the interface,
            // and ppv holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore
