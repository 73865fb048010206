/*
 * DtdEntity wraps a native Windows Runtime object and passes every XML node, serializer, XPath
 * selector and entity member to the matching ABI helper, along with an interface reference for
 * that call. The constructor queries the incoming reference for IDtdEntity and keeps the result in
 * _inner, which also serves as the wrapper's native object. The IXmlNode, IXmlNodeSerializer and
 * IXmlNodeSelector references are each queried from that object on first use and cached with
 * Interlocked.CompareExchange, so concurrent first callers end up sharing one reference. Equality
 * and hashing compare native pointers, and ICustomQueryInterface hands interface queries other
 * than IInspectable to the native object.
 */
namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// Sealed wrapper class whose attributes link it to its ABI helper type and default interface
    /// IDtdEntity, and name _inner as the field that holds the wrapped native reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.DtdEntity))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IDtdEntity))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x00010000u)]
    internal sealed class DtdEntity : global::Windows.Data.Xml.Dom.IXmlNode,
        global::Windows.Data.Xml.Dom.IXmlNodeSelector,
        global::Windows.Data.Xml.Dom.IXmlNodeSerializer,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<DtdEntity>
    {
        /// <summary>
        /// Assigned only in the constructor, and already queried for IDtdEntity there;
        /// IWinRTObject.NativeObject returns it, so every other interface reference below is
        /// obtained from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the first IXmlNode call; volatile so that a reader on another thread sees the
        /// reference that CompareExchange published rather than a stale null.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        /// <summary>
        /// Filled lazily on the first GetXml or InnerText access, in the same way as the IXmlNode
        /// reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        /// <summary>
        /// Filled lazily on the first XPath selection call.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Created only when the interop layer first asks for IWinRTObject.QueryInterfaceCache, so
        /// wrappers that never need it skip the allocation.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Also created on demand, by the first read of IWinRTObject.AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// A zero pointer returns null instead of a wrapper. Any other pointer is resolved by
        /// MarshalInspectable, and the cast throws InvalidCastException if the resolved object is
        /// not a DtdEntity.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.DtdEntity? FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Windows.Data.Xml.Dom.DtdEntity)global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.DtdEntity>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Raw native pointer used by ==, Equals and GetHashCode to identify the wrapped object.
        /// </summary>
        private nint ThisPtr { get => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr; }

        /// <summary>
        /// Entity-specific members use _inner directly because the constructor already queried it
        /// for IDtdEntity, so they need no further query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IDtdEntity => _inner;

        /// <summary>
        /// Queries the native object for IXmlNode by computing the IID from the interface's helper
        /// type. CompareExchange stores the result only if the field is still null, and the method
        /// then returns the field rather than its own query result. If two threads race, both
        /// therefore return the winner's reference and the loser's result is simply not kept.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNode)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        /// <summary>
        /// The fast path is one volatile read; the query runs only while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();

        /// <summary>
        /// The same publish-once pattern as the IXmlNode reference, here for IXmlNodeSerializer.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();

        /// <summary>
        /// The same publish-once pattern, for IXmlNodeSelector.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();

        private global::Windows.Data.Xml.Dom.IDtdEntity _default => null;

        /// <summary>
        /// Construction requires a live reference. The argument itself is not stored; only the
        /// IDtdEntity reference derived from it is kept.
        /// </summary>
        internal DtdEntity(
            global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IDtdEntity))));
        }

        /// <summary>
        /// Identity is decided by native pointer, so two separate wrappers around the same native
        /// interface pointer compare equal. A null side counts as pointer zero: null == null is
        /// true, and null compared with a live wrapper is false as long as that wrapper's pointer
        /// is nonzero.
        /// </summary>
        public static bool operator ==(DtdEntity? x, DtdEntity? y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(DtdEntity? x, DtdEntity? y) => !(x == y);

        /// <summary>
        /// Both Equals overloads go through the operator, so they agree with == by construction.
        /// The object overload returns false for anything that is not a DtdEntity.
        /// </summary>
        public bool Equals(global::Windows.Data.Xml.Dom.DtdEntity? other) => this == other;
        public override bool Equals(object? obj) => obj is global::Windows.Data.Xml.Dom.DtdEntity that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash equally.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that NativeObject (_inner) can be taken out when this wrapper is
        /// marshalled back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Publish-once creation of the query cache: if two threads race, one dictionary is stored
        /// and the other is dropped, and both callers get the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Explicit IWinRTObject member; it reads the field first and creates the dictionary only
        /// when it is null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// The same race-tolerant lazy creation, for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each IXmlNode method forwards to IXmlNodeMethods using the lazily fetched IXmlNode
        /// reference. The explicit interface version calls the public method, so both paths behave
        /// identically.
        /// </summary>
        public bool HasChildNodes() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();

        /// <summary>
        /// newChild and referenceChild are passed to the native implementation unchanged, and the
        /// node it returns comes back as IXmlNode.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);

        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);

        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);

        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);

        /// <summary>
        /// deep is passed straight through, and the native side decides how much of the subtree is
        /// copied.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);

        public void Normalize() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();

        /// <summary>
        /// The explicit IXmlNode properties call the ABI helpers directly instead of going through
        /// the public properties further down. Both paths use the same helper and the same cached
        /// reference, so their results match.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed as object, and values pass
        /// through without any conversion here.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// The getter and setter both go to the native node with every access; no value is cached
        /// in the wrapper.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// Serialization members use the IXmlNodeSerializer reference, which is queried separately
        /// from the IXmlNode reference on its first use.
        /// </summary>
        public string GetXml() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();

        /// <summary>
        /// The explicit InnerText and the public InnerText further down call the same helper pair,
        /// so setting either one is visible through both.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
        }

        /// <summary>
        /// Selector methods pass the xpath string unchanged to IXmlNodeSelectorMethods, so any
        /// evaluation and error handling happen on the native side.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);

        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);

        /// <summary>
        /// The NS variants add a namespaces argument typed as object, which is passed through as
        /// is.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);

        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);

        /// <summary>
        /// Public properties that repeat the explicit interface properties above, so callers can
        /// reach them without casting to IXmlNode.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public string InnerText
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
        }

        public global::Windows.Data.Xml.Dom.IXmlNode LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public object LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public object NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public string NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.NodeType NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public object NodeValue
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }

        /// <summary>
        /// NotationName, PublicId and SystemId are the only members that use the IDtdEntity
        /// reference in _inner; they return object values straight from IDtdEntityMethods.
        /// </summary>
        public object NotationName => global::ABI.Windows.Data.Xml.Dom.IDtdEntityMethods.get_NotationName(_objRef_global__Windows_Data_Xml_Dom_IDtdEntity);

        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public object Prefix
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }

        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public object PublicId => global::ABI.Windows.Data.Xml.Dom.IDtdEntityMethods.get_PublicId(_objRef_global__Windows_Data_Xml_Dom_IDtdEntity);

        public object SystemId => global::ABI.Windows.Data.Xml.Dom.IDtdEntityMethods.get_SystemId(_objRef_global__Windows_Data_Xml_Dom_IDtdEntity);

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can cause the early
        /// NotHandled return.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Called by the runtime when code asks this managed wrapper for a COM interface. ppv is
        /// set to zero first so that the early return hands back a defined out value.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling instead of being passed to
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Zero or a positive value means success, and ppv then holds
            // the native object's pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A negative HRESULT means the native object does not provide the interface, so the
            // runtime carries on with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
