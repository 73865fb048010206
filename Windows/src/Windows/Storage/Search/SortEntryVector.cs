/*
 * Wraps a native Windows Runtime vector of SortEntry values as a managed IList<SortEntry>. The
 * constructor stores a reference to the native list interface, and every list and enumeration
 * member forwards to the IListMethods or IEnumerableMethods helpers. Those helpers get interface
 * references obtained lazily from that stored reference. Two wrappers are equal when they point at
 * the same native pointer. COM interface queries made on the wrapper are passed on to the native
 * object, except for IInspectable.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Collections.Generic;
using ABI.System.Collections.Generic;
using WinRT;

namespace Windows.Storage.Search
{
#pragma warning disable CA1416
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.SortEntryVector))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IList<global::Windows.Storage.Search.SortEntry>))]
    [ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal
    sealed class SortEntryVector :
        global::System.Collections.Generic.IList<global::Windows.Storage.Search.SortEntry>,
        global::System.Collections.Generic.ICollection<global::Windows.Storage.Search.SortEntry>,
        global::System.Collections.Generic.IEnumerable<global::Windows.Storage.Search.SortEntry>,
        global::System.Collections.IEnumerable,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable,
        IEquatable<SortEntryVector>
    {
        /// <summary>
        /// Native pointer used for identity and hashing. It is taken from _inner when that is set,
        /// and otherwise from the object returned by IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? (((IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static SortEntryVector FromAbi(IntPtr thisPtr)
        {
            // A zero ABI pointer becomes a null wrapper instead of a wrapped object. Any other
            // pointer is marshaled through MarshalInspectable.
            if (thisPtr == IntPtr.Zero) return null;
            return MarshalInspectable<SortEntryVector>.FromAbi(thisPtr);
        }

        internal SortEntryVector(WinRT.IObjectReference objRef)
        {
            // The interface ID comes from the helper type of IList<SortEntry>. The resulting
            // reference becomes _inner, which NativeObject exposes and from which every lazy
            // interface reference below is derived.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IList<global::Windows.Storage.Search.SortEntry>).GetHelperType()));
        }

        /// <summary>
        /// Wrappers compare by native pointer, and a null side counts as IntPtr.Zero. Two distinct
        /// wrappers over one pointer are equal, two nulls are equal, and null against a live
        /// wrapper is not.
        /// </summary>
        public static bool operator ==(SortEntryVector x, SortEntryVector y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(SortEntryVector x, SortEntryVector y) => !(x == y);
        public bool Equals(SortEntryVector other) => this == other;
        public override bool Equals(object obj) => obj is SortEntryVector that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The cache is created on first access through IWinRTObject.QueryInterfaceCache, so
        /// wrappers that never use it allocate nothing.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only if the field is still null. Racing
            // threads may each build one, but only the first is kept, and reading the field back
            // makes every caller return that same instance.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query-interface cache: the losing thread's
            // dictionary is dropped, and the stored one is returned.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily obtained reference to the native IList&lt;SortEntry&gt; interface. Every list
        /// member below routes through it.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_;
        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_()
        {
            // Uses reflection to call the generic As method, with the vtable type found from the
            // IList<SortEntry> helper type, on the native object. CompareExchange keeps only the
            // first result, so concurrent first calls end up sharing one reference.
            Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(typeof(IList<global::Windows.Storage.Search.SortEntry>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_;
        }
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_ => ___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_ ?? Make___objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_();
        /// <summary>
        /// Separate lazily obtained IEnumerable&lt;SortEntry&gt; reference, built the same way and
        /// used only by GetEnumerator.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_;
        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_()
        {
            Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(typeof(IEnumerable<global::Windows.Storage.Search.SortEntry>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_;
        }
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_ => ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_();
        private global::System.Collections.Generic.IList<global::Windows.Storage.Search.SortEntry> _default => default;
        public int Count
        {
            // Each read crosses to the native vector. The wrapper stores no element data, so Count
            // reflects any change made through other references to the same native object.
            get => IListMethods<global::Windows.Storage.Search.SortEntry>.get_Count(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_);
        }

        public bool IsReadOnly
        {
            get => IListMethods<global::Windows.Storage.Search.SortEntry>.get_IsReadOnly(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_);
        }
        /// <summary>
        /// The IndexerName attribute makes the indexer appear in metadata as ListItem rather than
        /// the default Item. The public indexer and the explicit IList indexer below forward to the
        /// same helper calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.Storage.Search.SortEntry this[int index]
        {
            get => IListMethods<global::Windows.Storage.Search.SortEntry>.Indexer_Get(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index);
            set => IListMethods<global::Windows.Storage.Search.SortEntry>.Indexer_Set(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index, value);
        }

        global::Windows.Storage.Search.SortEntry global::System.Collections.Generic.IList<global::Windows.Storage.Search.SortEntry>.this[int index]
        {
            get => IListMethods<global::Windows.Storage.Search.SortEntry>.Indexer_Get(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index);
            set => IListMethods<global::Windows.Storage.Search.SortEntry>.Indexer_Set(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index, value);
        }
        public int IndexOf(global::Windows.Storage.Search.SortEntry item) => IListMethods<global::Windows.Storage.Search.SortEntry>.IndexOf(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, item);
        public void Insert(int index, global::Windows.Storage.Search.SortEntry item) => IListMethods<global::Windows.Storage.Search.SortEntry>.Insert(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index, item);
        public void RemoveAt(int index) => IListMethods<global::Windows.Storage.Search.SortEntry>.RemoveAt(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, index);
        public void Add(global::Windows.Storage.Search.SortEntry item) => IListMethods<global::Windows.Storage.Search.SortEntry>.Add(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, item);
        public void Clear() => IListMethods<global::Windows.Storage.Search.SortEntry>.Clear(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_);
        public bool Contains(global::Windows.Storage.Search.SortEntry item) => IListMethods<global::Windows.Storage.Search.SortEntry>.Contains(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, item);
        /// <summary>
        /// Copying is done by the helper against the native list; the managed array and arrayIndex
        /// are passed through unchanged.
        /// </summary>
        public void CopyTo(global::Windows.Storage.Search.SortEntry[] array, int arrayIndex) => IListMethods<global::Windows.Storage.Search.SortEntry>.CopyTo(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, array, arrayIndex);
        public bool Remove(global::Windows.Storage.Search.SortEntry item) => IListMethods<global::Windows.Storage.Search.SortEntry>.Remove(_objRef_global__System_Collections_Generic_IList_Windows_Storage_Search_SortEntry_, item);
        /// <summary>
        /// Enumeration goes through the IEnumerable reference, not the IList one. The non-generic
        /// GetEnumerator below reuses this method.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.Storage.Search.SortEntry> GetEnumerator() => IEnumerableMethods<global::Windows.Storage.Search.SortEntry>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_Search_SortEntry_);
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can send a query back
        /// unanswered before the native object is asked.
        /// </summary>
        bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is cleared first so that every NotHandled return hands back a null pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left NotHandled, so the managed runtime answers that query itself
            // rather than passing it to the native object.
            if(IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is asked of the native object. A non-negative HRESULT means the native
            // object supports it, and ppv then carries its interface pointer. A failing HRESULT
            // falls through to NotHandled.
            if(((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
#pragma warning restore CA1416
}
