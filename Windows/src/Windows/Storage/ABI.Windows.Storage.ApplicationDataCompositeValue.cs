/*
 * Wraps a native property-set object so .NET code can use it as a dictionary of string to object
 * that also raises map-changed events. Every dictionary, collection and enumeration member
 * forwards to static helpers in the ABI namespace. Each call passes an interface reference that is
 * cast from the wrapped object on first use and then kept, and the read-style lookups also pass a
 * per-instance cache. Equality and hashing follow the native pointer, not the managed reference.
 * An instance either activates a fresh native object or wraps a reference it is handed. Interface
 * queries from native code are answered by querying that wrapped object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
using System;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation.Metadata;

namespace Windows.Storage
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.ApplicationDataCompositeValue))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Collections.IPropertySet))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class ApplicationDataCompositeValue : global::Windows.Foundation.Collections.IPropertySet, global::Windows.Foundation.Collections.IObservableMap<string, object>, global::System.Collections.Generic.IDictionary<string, object>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ApplicationDataCompositeValue>
    {
        /// <summary>
        /// Reference already cast to the property-set interface, set once by the objRef
        /// constructor; NativeObject, ThisPtr and every lazily cast reference below derive from it.
        /// </summary>
        private IObjectReference _inner;
        /// <summary>
        /// These three volatile fields start null and are each filled once by their Make method;
        /// volatile makes a reference published through CompareExchange on one thread visible to
        /// readers on others without a lock.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
        private volatile IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
        private volatile IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
        private global::Windows.Foundation.Collections.IPropertySet _default => null;
        /// <summary>
        /// Native pointer that equality, hashing and wrapper registration are all keyed on.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        public static ApplicationDataCompositeValue FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<ApplicationDataCompositeValue>.FromAbi(thisPtr);
            }
        }
        /// <summary>
        /// Activates a new native instance, and the chained constructor casts it into _inner;
        /// registration runs only after that, because ThisPtr reads _inner.
        /// </summary>
        public ApplicationDataCompositeValue()
        : this(global::WinRT.ActivationFactory<ApplicationDataCompositeValue>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Shared with TryGetValue, the indexer getter and Contains, which hand it to the helpers;
        /// the mutating members do not pass it.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, (nint,object)> _lookupCache = new();
        internal ApplicationDataCompositeValue(IObjectReference objRef)
        {
            // Queries the given reference for the property-set interface, using the IID derived
            // from the helper type, and stores the result as _inner.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Collections.IPropertySet).GetHelperType()));
        }
        /// <summary>
        /// Two wrappers are equal when they point at the same native object, even when they are
        /// separate managed instances; a null operand counts as a zero pointer, so null == null is
        /// true.
        /// </summary>
        public static bool operator == (ApplicationDataCompositeValue x, ApplicationDataCompositeValue y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator != (ApplicationDataCompositeValue x, ApplicationDataCompositeValue y) => !(x == y);
        public bool Equals(ApplicationDataCompositeValue other) => this == other;
        public override bool Equals(object obj) => obj is ApplicationDataCompositeValue that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash equally.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null; if another thread got
            // there first, its dictionary stays and this one is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // Re-reads the field so every caller gets whichever dictionary won the race.
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public event global::Windows.Foundation.Collections.MapChangedEventHandler<string, object> MapChanged
        {
            // The helper returns a pair of delegates for the event over the observable-map
            // reference, with this passed along; Item1 subscribes and Item2 unsubscribes.
            add => ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item1(value);
            remove => ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item2(value);
        }
        private IObjectReference _objRef_global__Windows_Foundation_Collections_IPropertySet => _inner;
        /// <summary>
        /// Uses reflection to find IObjectReference's parameterless generic As, closes it over the
        /// vtable type of the observable-map helper, and invokes it on the native object.
        /// CompareExchange stores the result only if the field is still null. On the first call it
        /// returns null, so the ?? reads back the reference just stored; if another thread won, the
        /// winner's reference is returned instead.
        /// </summary>
        private IObjectReference Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, (IObjectReference)typeof(IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(typeof(global::Windows.Foundation.Collections.IObservableMap<string, object>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null) ?? ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
        /// <summary>
        /// After the first call this is a plain field read.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ => ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ ?? Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_();
        event global::Windows.Foundation.Collections.MapChangedEventHandler<string,object> global::Windows.Foundation.Collections.IObservableMap<string, object>.MapChanged
        {
            // The interface-typed event delegates to the public event, so both routes share one
            // subscription path.
            add => MapChanged += value;
            remove => MapChanged -= value;
        }
        public global::System.Collections.Generic.ICollection<string> Keys
        {
            // Keys, Values, Count and IsReadOnly each go through the dictionary-interface
            // reference.
            get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        }
        public global::System.Collections.Generic.ICollection<object> Values
        {
            get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        }
        public int Count
        {
            get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        }
        public bool IsReadOnly
        {
            get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        }
        public void Add(string key, object value)
        {
            ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value);
        }
        public bool ContainsKey(string key)
        {
            return ABI.System.Collections.Generic.IDictionaryMethods<string, object>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);
        }
        public bool Remove(string key)
        {
            return ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);
        }
        public bool TryGetValue(string key, out object value)
        {
            // Gives the helper the lookup cache along with the key.
            return ABI.System.Collections.Generic.IDictionaryMethods<string, object>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key, out value);
        }
        public object this[string key]
        {
            get => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key);
            // The setter, unlike the getter, does not pass the lookup cache.
            set => ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value);
        }
        public void Add(global::System.Collections.Generic.KeyValuePair<string, object> item)
        {
            ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);
        }
        public void Clear()
        {
            ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
        }
        public bool Contains(global::System.Collections.Generic.KeyValuePair<string, object> item)
        {
            return ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, item);
        }
        public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, object>[] array, int arrayIndex)
        {
            // Needs both the dictionary reference and the enumerable reference.
            ABI.System.Collections.Generic.IDictionaryMethods<string, object>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, array, arrayIndex);
        }
        /// <summary>
        /// Reachable only through ICollection; a caller holding this class directly gets
        /// Remove(string).
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>.Remove(global::System.Collections.Generic.KeyValuePair<string, object> item)
        {
            return ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);
        }
        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, object>> GetEnumerator()
        {
            return ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<string, object>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__);
        }
        /// <summary>
        /// The non-generic enumerator is the generic one.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Same reflective cast and publish-once pattern as the observable-map reference, but for
        /// the dictionary interface.
        /// </summary>
        private IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__object_() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__object_, (IObjectReference)typeof(IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(typeof(global::System.Collections.Generic.IDictionary<string, object>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null) ?? ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
        private IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__object_ => ___objRef_global__System_Collections_Generic_IDictionary_string__object_ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__object_();
        /// <summary>
        /// Same pattern again, for the enumerable of key-value pairs.
        /// </summary>
        private IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, (IObjectReference)typeof(IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null) ?? ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
        private IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__();
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable comparison can
        /// decline early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed up front so the early NotHandled return hands back a zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable is declined so the runtime supplies its own.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the wrapped object, and a non-negative result from TryAs
            // counts as success.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
