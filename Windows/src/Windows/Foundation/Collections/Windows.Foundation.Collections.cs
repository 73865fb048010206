/*
 * PropertySet wraps a native Windows Runtime property set and presents it to .NET as a
 * string-to-object dictionary that also raises map-change events. Every dictionary, enumeration
 * and event member forwards to static helpers in the ABI namespace, passing an object reference
 * for the interface that member belongs to. The IPropertySet reference is fixed at construction.
 * The IObservableMap, IDictionary and IEnumerable references are queried from the native object on
 * first use and then kept. Equality and hashing compare the native pointer, so two wrappers over
 * one native object are equal.
 */
using System;

namespace Windows.Foundation.Collections;

[global::WinRT.WindowsRuntimeType("Windows.Foundation.FoundationContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Collections.PropertySet))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Collections.IPropertySet))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.FoundationContract), 65536u)]
internal sealed class PropertySet : global::Windows.Foundation.Collections.IPropertySet, global::Windows.Foundation.Collections.IObservableMap<string, object>, global::System.Collections.Generic.IDictionary<string, object>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PropertySet>
{
    /// <summary>
    /// Reference to the native object narrowed to IPropertySet; it is also what NativeObject
    /// returns, so every lazily built interface reference below is queried from it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// Per-interface reference caches, null until the matching Make method first runs; volatile so
    /// a thread that reads a non-null value sees the published reference.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
    private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
    private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
    /// <summary>
    /// Raw native pointer used by equality, hashing and the registration in the public constructor.
    /// </summary>
    private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IPropertySet => _inner;
    /// <summary>
    /// Built on first use through the property below rather than in the constructor, so a wrapper
    /// that never touches map events pays no query cost.
    /// </summary>
    private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_()
    {
        // The vtable type is found at run time and the generic As method is invoked by reflection
        // on the native object; CompareExchange stores the result only if the field is still null,
        // so when threads race, the first stored reference wins and every caller returns that same
        // one.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, ((global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", new global::System.Type[] { }).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IObservableMap<string, object>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null)), null);
        return ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_;
    }
    /// <summary>
    /// Fast path returns the cached reference; Make runs only while the field is still null.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ => ___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_ ?? Make___objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_();
    private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__object_()
    {
        // Same create-once pattern as the observable-map reference, here for the IDictionary
        // interface used by every dictionary member.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__object_, ((global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", new global::System.Type[] { }).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, object>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null)), null);
        return ___objRef_global__System_Collections_Generic_IDictionary_string__object_;
    }
    private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__object_ => ___objRef_global__System_Collections_Generic_IDictionary_string__object_ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__object_();
    private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__()
    {
        // Same create-once pattern for the enumerable interface, which GetEnumerator and CopyTo
        // need.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, ((global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", new global::System.Type[] { }).MakeGenericMethod(new global::System.Type[] { global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>>))) }).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null)), null);
        return ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__;
    }
    private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__();
    private global::Windows.Foundation.Collections.IPropertySet _default => default;

    /// <summary>
    /// Asks the activation factory for a new native instance as IUnknown, then chains to the
    /// internal constructor, which narrows it to IPropertySet and sets _inner.
    /// </summary>
    public PropertySet()
        : this(global::WinRT.ActivationFactory<PropertySet>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
    {
        // Must follow the chained constructor, because ThisPtr reads _inner; it ties the native
        // pointer to this wrapper instance.
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }

    /// <summary>
    /// A zero pointer gives null; any other pointer is handed to MarshalInspectable to obtain a
    /// PropertySet wrapper.
    /// </summary>
    public static PropertySet FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PropertySet>.FromAbi(thisPtr);

    /// <summary>
    /// Per-instance cache handed to the indexer getter, TryGetValue and Contains; the indexer
    /// setter, Add and Remove do not receive it.
    /// </summary>
    private global::System.Collections.Generic.Dictionary<string, (IntPtr, object)> _lookupCache = new();
    /// <summary>
    /// Narrows the given reference to IPropertySet using the IID derived from the helper type; a
    /// reference that does not support that interface makes this call fail.
    /// </summary>
    internal PropertySet(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IPropertySet))));
    /// <summary>
    /// Null operands become IntPtr.Zero, so two null wrappers are equal and a null and a live
    /// wrapper are not, while two separate wrappers over the same native pointer compare equal.
    /// </summary>
    public static bool operator ==(PropertySet x, PropertySet y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
    public static bool operator !=(PropertySet x, PropertySet y) => !(x == y);
    public bool Equals(PropertySet other) => this == other;
    public override bool Equals(object obj) => obj is PropertySet that && this == that;
    /// <summary>
    /// Hashes the same pointer that == compares, so equal wrappers hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    /// <summary>
    /// Lazily creates the interface-query cache with the same CompareExchange pattern, so
    /// concurrent first callers all end up with one dictionary.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    /// <summary>
    /// Same create-once pattern for the per-type data store exposed through AdditionalTypeData.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

    /// <summary>
    /// Get_MapChanged returns a pair of delegates bound to the observable-map reference and this
    /// wrapper as sender; Item1 subscribes the handler and Item2 unsubscribes it.
    /// </summary>
    public event global::Windows.Foundation.Collections.MapChangedEventHandler<string, object> MapChanged { add => global::ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item1(value); remove => global::ABI.Windows.Foundation.Collections.IObservableMapMethods<string, object>.Get_MapChanged(_objRef_global__Windows_Foundation_Collections_IObservableMap_string__object_, this).Item2(value); }
    /// <summary>
    /// The interface-typed event forwards to the public one, so handlers added through either path
    /// go through the same add and remove calls.
    /// </summary>
    event global::Windows.Foundation.Collections.MapChangedEventHandler<string, object> global::Windows.Foundation.Collections.IObservableMap<string, object>.MapChanged { add => MapChanged += value; remove => MapChanged -= value; }
    public global::System.Collections.Generic.ICollection<string> Keys => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
    public global::System.Collections.Generic.ICollection<object> Values => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
    public int Count => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
    public bool IsReadOnly => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
    /// <summary>
    /// Reads pass the lookup cache to the helper; writes go straight to the native map.
    /// </summary>
    public object this[string key] { get => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key); set => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value); }
    public void Add(string key, object value) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key, value);
    public bool ContainsKey(string key) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);
    public bool Remove(string key) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, key);
    public bool TryGetValue(string key, out object value) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, key, out value);
    /// <summary>
    /// Pair-based overload of Add; it uses the same IDictionary reference as the key-and-value
    /// overload.
    /// </summary>
    public void Add(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);
    public void Clear() => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__object_);
    public bool Contains(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _lookupCache, item);
    /// <summary>
    /// Needs both the dictionary reference and the enumerable reference, so calling it may trigger
    /// the lazy query for each.
    /// </summary>
    public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, object>[] array, int arrayIndex) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__object_, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__, array, arrayIndex);
    /// <summary>
    /// Explicit implementation, reachable only through ICollection, that removes by key-value pair
    /// rather than by key.
    /// </summary>
    bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, object>>.Remove(global::System.Collections.Generic.KeyValuePair<string, object> item) => global::ABI.System.Collections.Generic.IDictionaryMethods<string, object>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__object_, item);
    public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, object>> GetEnumerator() => global::ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<string, object>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__object__);
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>
    /// Always false, so in GetInterface only the IInspectable check can decline before the native
    /// object is asked.
    /// </summary>
    private bool IsOverridableInterface(Guid iid) => false;

    /// <summary>
    /// Answers interface queries made on this managed wrapper by forwarding them to the native
    /// object.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
    {
        // ppv is cleared first so every NotHandled path returns a zero pointer.
        ppv = default;
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // TryAs returns an HRESULT; any value of zero or above counts as success, leaving the
        // native interface pointer in ppv.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        else
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
