/*
 * Wraps a native Windows Runtime node list so .NET code can read it as a read-only list of
 * IXmlNode. Item and Length call the IXmlNodeList reference held in _inner. Count, the int indexer
 * and enumeration instead use IReadOnlyList and IEnumerable references, which are each obtained
 * once, on first use, from that same native object and then cached. Equality and hashing compare
 * the native interface pointer, so two wrappers around the same native object are equal. Interface
 * queries from the runtime are answered by the native object, except IInspectable, which is left
 * to the runtime.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
namespace Windows.Data.Xml.Dom
{
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [ObjectReferenceWrapper(nameof(_inner))]
    [ProjectedRuntimeClass(typeof(IXmlNodeList))]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Data.Xml.Dom.XmlNodeList))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed class XmlNodeList : global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlNodeList>
    {
        /// <summary>
        /// Set once by the constructor to the native object already cast to IXmlNodeList.
        /// NativeObject also returns it, so every cached interface reference below is derived from
        /// it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Cache for the IReadOnlyList view. It is volatile so that a reference stored by one
        /// thread is visible to the others without a lock.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_;
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_;
        /// <summary>
        /// Both branches end up reading _inner, because NativeObject returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeList => _inner;
        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_()
        {
            // Uses reflection to find the parameterless generic As on IObjectReference, closes it
            // over the vtable type of the IReadOnlyList<IXmlNode> helper, and calls it on the
            // native object. CompareExchange stores the result only if the field is still null.
            // When two threads race, both therefore return the first stored reference, and the
            // second one is dropped.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_;
        }

        /// <summary>
        /// Reads the cache and builds the reference only while the field is still null, so the
        /// reflection cost is paid at most once per winning store.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_ => ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_ ?? Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_();

        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_()
        {
            // Works the same way as the IReadOnlyList builder above, but for the
            // IEnumerable<IXmlNode> view used by GetEnumerator.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Data.Xml.Dom.IXmlNode>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_;
        }

        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_ => ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_();

        private global::Windows.Data.Xml.Dom.IXmlNodeList _default => null;

        public static global::Windows.Data.Xml.Dom.XmlNodeList FromAbi(IntPtr thisPtr)
        {
            // A zero native pointer gives a null wrapper instead of a marshalling call.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlNodeList>.FromAbi(thisPtr);
        }

        internal XmlNodeList(WinRT.IObjectReference objRef)
        {
            // Queries the incoming reference for IXmlNodeList by the IID taken from its helper
            // type. _inner therefore holds that interface, whichever interface objRef itself
            // pointed at.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeList))));
        }

        /// <summary>
        /// A null operand counts as IntPtr.Zero. Two nulls compare equal, and two different
        /// wrappers over one native pointer also compare equal.
        /// </summary>
        public static bool operator ==(XmlNodeList x, XmlNodeList y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(XmlNodeList x, XmlNodeList y) => !(x == y);
        public bool Equals(XmlNodeList other) => this == other;
        public override bool Equals(object obj) => obj is XmlNodeList other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always share a hash
        /// code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the dictionary lazily. CompareExchange makes every thread end up with the
            // single instance that was stored first.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Takes a uint index and calls IXmlNodeList directly. The int indexer below goes through
        /// the IReadOnlyList view instead.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode Item(uint index) => ABI.Windows.Data.Xml.Dom.IXmlNodeListMethods.Item(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeList, index);
        /// <summary>
        /// An int count read through the IReadOnlyList view. Length, further down, gives the same
        /// collection's size as a uint through IXmlNodeList.
        /// </summary>
        public int Count => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Data.Xml.Dom.IXmlNode>.get_Count(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_);
        [global::System.Runtime.CompilerServices.IndexerName("ReadOnlyListItem")]
        public global::Windows.Data.Xml.Dom.IXmlNode this[int index] => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Data.Xml.Dom.IXmlNode>.Indexer_Get(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_, index);
        /// <summary>
        /// Enumeration goes through the lazily built IEnumerable reference, so the first foreach
        /// pays for the reflection lookup.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.Data.Xml.Dom.IXmlNode> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::Windows.Data.Xml.Dom.IXmlNode>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_);
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public uint Length => ABI.Windows.Data.Xml.Dom.IXmlNodeListMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeList);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IsOverridableInterface always returns false, so IInspectable is the only interface
            // turned away here.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value means success, and in that case ppv
            // holds the interface pointer handed back to the caller.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// The explicit IReadOnlyList indexer forwards to the public int indexer, so both reach the
        /// same native call.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>.this[int index] => this[index];
    }
}
