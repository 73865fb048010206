/*
 * Presents a native Windows Runtime map from strings to string lists as a .NET IDictionary<string,
 * IList<string>>. The constructor narrows the given object reference to the dictionary interface
 * and keeps it in _inner, which IWinRTObject.NativeObject returns and from which every other
 * interface reference is derived. Dictionary members forward to the ABI IDictionaryMethods helpers
 * through a lazily built dictionary reference, while enumeration and CopyTo also use a lazily
 * built IEnumerable reference; the lookup members additionally share _lookupCache. Equality and
 * hashing compare native pointers, and ICustomQueryInterface passes interface queries on to the
 * native object.
 */
#pragma warning disable 0219, 0105, 1591

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;
using WinRT.Interop;
using global::Windows.Storage;

namespace Windows.Storage.Pickers
{
    /// <summary>
    /// Besides the collection interfaces, the class implements ICustomQueryInterface and
    /// IDynamicInterfaceCastable so COM queries and casts for interfaces it does not list can be
    /// answered by the native object, and IEquatable, whose Equals uses the pointer comparison
    /// below.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FilePickerFileTypesOrderedMap))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IList<global::System.String>>))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class FilePickerFileTypesOrderedMap :
        global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IList<global::System.String>>,
        global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>,
        global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>,
        global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<FilePickerFileTypesOrderedMap>
    {
        /// <summary>
        /// Reference to the native object narrowed to the dictionary interface; assigned once in
        /// the constructor and returned as NativeObject, so the lazily built references below all
        /// start from it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Dictionary interface reference, null until first use; volatile so a value published by
        /// one thread through CompareExchange is seen by others.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__ = null;
        private global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> _default => default;
/// <summary>
/// Enumerable interface reference, filled on first use the same way; GetEnumerator and CopyTo read
/// it.
/// </summary>
private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___ = null;
        /// <summary>
        /// Per-type cache exposed as IWinRTObject.QueryInterfaceCache, created only when first
        /// requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Returns the cached reference when set, otherwise builds it, so once a value is stored
        /// later calls skip the reflection.
        /// </summary>
        private  WinRT.IObjectReference _objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__ => ___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__ ?? Make___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__();

/// <summary>
/// Builds the reference by reflection: it finds the parameterless As method on IObjectReference,
/// closes it over the vtable type that belongs to the dictionary interface's helper type, and
/// invokes it on NativeObject.
/// </summary>
private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__()
        {
            // CompareExchange stores the new reference only if the field is still null; when two
            // threads race, both build one, the first to store wins, and the return re-reads the
            // field so both callers get that same stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, ((WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(WinRT.TypeExtensions.FindVftblType(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IList<global::System.String>>)))).Invoke(((WinRT.IWinRTObject)this).NativeObject, null)), null);
            return ___objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__;
        }
        /// <summary>
        /// Same lazy pattern for the IEnumerable&lt;KeyValuePair&lt;...&gt;&gt; view of the native
        /// object.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___ => ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___();

private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___, ((WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(WinRT.TypeExtensions.FindVftblType(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>)))).Invoke(((WinRT.IWinRTObject)this).NativeObject, null)), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___;
        }

/// <summary>
/// Raw native pointer that the equality operators and GetHashCode compare.
/// </summary>
private nint ThisPtr { get { if(_inner != null) return _inner.ThisPtr; return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr; } }
        /// <summary>
        /// Wraps a raw ABI pointer; a zero pointer gives null instead of a wrapper, otherwise
        /// MarshalInspectable produces the instance.
        /// </summary>
        public static FilePickerFileTypesOrderedMap FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return MarshalInspectable<FilePickerFileTypesOrderedMap>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Dictionary keyed by string holding a pointer paired with a list, handed to the ABI
        /// helpers by the indexer getter, Contains and TryGetValue but not by the mutating members.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<global::System.String, (nint, global::System.Collections.Generic.IList<global::System.String>)> _lookupCache = new global::System.Collections.Generic.Dictionary<string, (nint, global::System.Collections.Generic.IList<global::System.String>)>();
        /// <summary>
        /// Queries objRef for the dictionary interface, using the IID derived from the interface's
        /// helper type, and keeps the result as _inner.
        /// </summary>
        internal FilePickerFileTypesOrderedMap(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.Collections.Generic.IList<global::System.String>>))));
        }

        /// <summary>
        /// Two instances are equal when their native pointers match, so separate wrappers over the
        /// same native object compare equal; a null operand counts as IntPtr.Zero, so null == null
        /// is true (0 == 0).
        /// </summary>
        public static bool operator ==(FilePickerFileTypesOrderedMap x, FilePickerFileTypesOrderedMap y)
        {
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
    public static bool operator !=(FilePickerFileTypesOrderedMap x, FilePickerFileTypesOrderedMap y)
    {
        return !(x == y);
    }
    /// <summary>
    /// Delegates to the operator, so Equals(null) compares this pointer against zero.
    /// </summary>
    public bool Equals(FilePickerFileTypesOrderedMap other)
    {
        return this == other;
    }
    /// <summary>
    /// Objects of any other type, including null, return false before any pointer is read.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is FilePickerFileTypesOrderedMap other)
        {
            return this == other;
        }
        return false;
    }
    /// <summary>
    /// Hashes the same pointer the operators compare, keeping equal instances on equal hash codes.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    /// <summary>
    /// NativeObject is _inner itself, so the lazy builders and GetInterface all query the
    /// dictionary reference from the constructor.
    /// </summary>
    WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

    /// <summary>
    /// Creates the query-interface cache once: CompareExchange installs a new dictionary only if
    /// none exists, and the re-read returns whichever instance won a race.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
/// <summary>
/// Per-type data store exposed as IWinRTObject.AdditionalTypeData, built on demand with the same
/// CompareExchange pattern as the query-interface cache.
/// </summary>
private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
{
    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
    return _additionalTypeData;
}
global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
/// <summary>
/// Keys, Values, Count and IsReadOnly each call the ABI helper with the dictionary reference on
/// every access; this class keeps no copy of their results.
/// </summary>
public global::System.Collections.Generic.ICollection<global::System.String> Keys => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.get_Keys(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__);
public global::System.Collections.Generic.ICollection<global::System.Collections.Generic.IList<global::System.String>> Values => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.get_Values(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__);
public int Count => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.get_Count(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__);
public bool IsReadOnly => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__);
/// <summary>
/// The getter passes _lookupCache along with the key to the helper, while the setter passes only
/// the key and value.
/// </summary>
public global::System.Collections.Generic.IList<global::System.String> this[global::System.String key]
{
    get => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Indexer_Get(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, _lookupCache, key);
    set => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Indexer_Set(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, key, value);
}
/// <summary>
/// Both Add overloads forward to the native map; the pair overload takes key and list from the
/// KeyValuePair.
/// </summary>
public void Add(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>> item) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, item);
public void Add(global::System.String key, global::System.Collections.Generic.IList<global::System.String> value) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Add(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, key, value);
public void Clear() => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Clear(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__);
/// <summary>
/// Contains gets _lookupCache as well, like the indexer getter and TryGetValue.
/// </summary>
public bool Contains(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>> item) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Contains(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, _lookupCache, item);
/// <summary>
/// CopyTo is the only member given both the dictionary and the enumerable references, writing pairs
/// into array from arrayIndex.
/// </summary>
public void CopyTo(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>[] array, int arrayIndex) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.CopyTo(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, _objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___, array, arrayIndex);
/// <summary>
/// Explicit implementation, so removing a whole pair is reachable only through an
/// ICollection&lt;KeyValuePair&lt;...&gt;&gt; reference; the public Remove takes a key.
/// </summary>
bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>.Remove(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>> item) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, item);
public bool ContainsKey(global::System.String key) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.ContainsKey(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, key);
public bool Remove(global::System.String key) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.Remove(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, key);
/// <summary>
/// TryGetValue shares _lookupCache with the indexer getter and Contains and returns through value
/// what the helper produces.
/// </summary>
public bool TryGetValue(global::System.String key, out global::System.Collections.Generic.IList<global::System.String> value) => ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.Collections.Generic.IList<global::System.String>>.TryGetValue(_objRef_global__System_Collections_Generic_IDictionary_string__global__System_Collections_Generic_IList_string__, _lookupCache, key, out value);
/// <summary>
/// Enumeration runs over the IEnumerable reference rather than the dictionary reference.
/// </summary>
public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__System_Collections_Generic_KeyValuePair_string__global__System_Collections_Generic_IList_string___);
        /// <summary>
        /// The non-generic enumerator reuses the generic one through a cast.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return ((global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Collections.Generic.IList<global::System.String>>>) this).GetEnumerator();
        }
        /// <summary>
        /// Returns false for every iid, so in GetInterface only the IInspectable comparison can
        /// send a query back unhandled before the native lookup.
        /// </summary>
        private bool IsOverridableInterface(
         Guid iid)
     {
         return
         false;
     }
        /// <summary>
        /// Answers COM queries for this wrapper by asking the native object for iid; a success code
        /// (non-negative HRESULT) from TryAs yields Handled with ppv set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first because ppv must be assigned even on the early IInspectable return.
            ppv = default;
            // IInspectable is left to the runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
