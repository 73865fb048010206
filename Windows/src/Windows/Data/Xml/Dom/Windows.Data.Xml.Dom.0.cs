/*
 * Wraps a native Windows Runtime named node map so .NET code can look up, set and remove nodes by
 * name, or by namespace and name, and can also read the nodes as a read-only list of IXmlNode. The
 * name-based methods, Item and Length pass their arguments to the IXmlNamedNodeMap reference held
 * in _inner and return whatever node the native call yields. Count, the int indexer and
 * enumeration use IReadOnlyList and IEnumerable references that are obtained once, on first use,
 * from the same native object. Equality and hashing compare the native interface pointer.
 * Interface queries are answered by the native object, except IInspectable.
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
    [ProjectedRuntimeClass(typeof(IXmlNamedNodeMap))]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Data.Xml.Dom.XmlNamedNodeMap))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed class XmlNamedNodeMap : global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlNamedNodeMap>
    {
        /// <summary>
        /// Set once by the constructor to the native object cast to IXmlNamedNodeMap. NativeObject
        /// returns this same reference, so the cached list and enumerable views are derived from
        /// it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Caches the IReadOnlyList view. It is volatile so that a store made by one thread is seen
        /// by the others without locking.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_;
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_;
        /// <summary>
        /// Both branches read _inner, because NativeObject returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap => _inner;
        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_()
        {
            // Uses reflection to close IObjectReference.As over the vtable type of the
            // IReadOnlyList<IXmlNode> helper and invokes it on the native object. CompareExchange
            // keeps only the first stored result, so racing threads all return that one reference.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_;
        }

        /// <summary>
        /// Builds the view only while the cache is null. Later reads return the stored reference
        /// directly.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_ => ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_ ?? Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_();

        private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_()
        {
            // Works the same way as the list builder, but for the IEnumerable<IXmlNode> view that
            // GetEnumerator needs.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_, (WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Data.Xml.Dom.IXmlNode>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_;
        }

        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_ => ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_();

        private global::Windows.Data.Xml.Dom.IXmlNamedNodeMap _default => null;

        public static global::Windows.Data.Xml.Dom.XmlNamedNodeMap FromAbi(IntPtr thisPtr)
        {
            // A zero native pointer becomes a null wrapper without a marshalling call.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlNamedNodeMap>.FromAbi(thisPtr);
        }

        internal XmlNamedNodeMap(WinRT.IObjectReference objRef)
        {
            // Queries the incoming reference for IXmlNamedNodeMap by the IID taken from its helper
            // type, so every map method below calls through that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNamedNodeMap))));
        }

        /// <summary>
        /// Null operands count as IntPtr.Zero. Two nulls are equal, and so are separate wrappers
        /// that share one native pointer.
        /// </summary>
        public static bool operator ==(XmlNamedNodeMap x, XmlNamedNodeMap y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(XmlNamedNodeMap x, XmlNamedNodeMap y) => !(x == y);
        public bool Equals(XmlNamedNodeMap other) => this == other;
        public override bool Equals(object obj) => obj is XmlNamedNodeMap other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the dictionary lazily. CompareExchange means every thread uses the one
            // instance that was stored first.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Follows the same first-store-wins pattern as the interface cache above.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Takes a uint position and calls IXmlNamedNodeMap directly. The int indexer below reaches
        /// the same nodes through the IReadOnlyList view.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode Item(uint index) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.Item(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, index);
        /// <summary>
        /// Passes the name unchanged to the native lookup and returns the node that call produces.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode GetNamedItem(string name) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.GetNamedItem(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, name);
        /// <summary>
        /// Hands the node itself to the native map. The returned node comes from the native call
        /// and is not built here.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SetNamedItem(global::Windows.Data.Xml.Dom.IXmlNode node) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.SetNamedItem(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, node);
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveNamedItem(string name) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.RemoveNamedItem(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, name);
        /// <summary>
        /// namespaceUri is typed as object and passed as is, so the native side decides how to read
        /// it.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode GetNamedItemNS(object namespaceUri, string name) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.GetNamedItemNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, namespaceUri, name);
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveNamedItemNS(object namespaceUri, string name) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.RemoveNamedItemNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, namespaceUri, name);
        public global::Windows.Data.Xml.Dom.IXmlNode SetNamedItemNS(global::Windows.Data.Xml.Dom.IXmlNode node) => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.SetNamedItemNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap, node);
        /// <summary>
        /// An int size read through the IReadOnlyList view. Length gives the same map's size as a
        /// uint through IXmlNamedNodeMap.
        /// </summary>
        public int Count => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Data.Xml.Dom.IXmlNode>.get_Count(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_);
        [global::System.Runtime.CompilerServices.IndexerName("ReadOnlyListItem")]
        public global::Windows.Data.Xml.Dom.IXmlNode this[int index] => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Data.Xml.Dom.IXmlNode>.Indexer_Get(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Data_Xml_Dom_IXmlNode_, index);
        /// <summary>
        /// The first enumeration pays for building the IEnumerable reference. Later enumerations
        /// reuse it.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.Data.Xml.Dom.IXmlNode> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::Windows.Data.Xml.Dom.IXmlNode>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_Windows_Data_Xml_Dom_IXmlNode_);
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public uint Length => ABI.Windows.Data.Xml.Dom.IXmlNamedNodeMapMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlNamedNodeMap);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IsOverridableInterface always returns false, so only the IInspectable request is
            // refused here.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success, with ppv set to
            // the interface pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// The explicit IReadOnlyList indexer forwards to the public int indexer.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Xml.Dom.IXmlNode>.this[int index] => this[index];
    }
}
