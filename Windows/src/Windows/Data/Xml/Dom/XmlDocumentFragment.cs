/*
 * Wraps a native Windows Runtime XML document-fragment object so managed code can use it through
 * IXmlNode, IXmlNodeSelector and IXmlNodeSerializer. The constructor queries the supplied
 * reference for IXmlDocumentFragment and keeps the result in _inner. Each node, selector or
 * serializer member forwards to a static helper in the ABI namespace, passing the object reference
 * for the interface that declares the member. Those per-interface references are queried from the
 * native object on first use and cached in volatile fields, with Interlocked.CompareExchange so
 * that concurrent first calls settle on one stored reference. Equality and hashing compare the
 * native pointer, and ICustomQueryInterface passes every request except IInspectable straight to
 * the native object.
 */
#pragma warning disable CS0109
#pragma warning disable CS8305

namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// These attributes link the class to its ABI helper type and to IXmlDocumentFragment as its
    /// projected default interface, and name _inner as the field that holds the wrapped native
    /// reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlDocumentFragment))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlDocumentFragment))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class XmlDocumentFragment : global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlDocumentFragment>
    {
        /// <summary>
        /// Set once in the constructor to the IXmlDocumentFragment reference. It is also what
        /// IWinRTObject.NativeObject returns, so every other interface reference in this class is
        /// queried from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts null and is filled on the first IXmlNode member call. It is volatile so a
        /// reference published by one thread through CompareExchange is seen by readers on other
        /// threads without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Per-instance cache for the IWinRTObject query-interface machinery, keyed by the managed
        /// type handle. It is created lazily the same way as the interface references.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data kept for IWinRTObject consumers, also keyed by type handle and
        /// created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native interface pointer of _inner. It is the identity used by ==, Equals and
        /// GetHashCode, so two wrappers around the same native pointer are treated as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// No extra query is needed for the default interface, because the constructor already
        /// stored the IXmlDocumentFragment reference in _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocumentFragment => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            // Queries the native object with the IID of IXmlNode's helper type. If two threads
            // race, both may build a reference, but CompareExchange stores only the first; the
            // return then reads the field, so both callers get the same stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNode)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        /// <summary>
        /// Fast path: once the field is set, callers skip the native query entirely; Make runs only
        /// while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            // Same lazy publish-once pattern as for IXmlNode, here with the IID of
            // IXmlNodeSerializer, which GetXml and InnerText use.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            // Same pattern for IXmlNodeSelector, whose reference backs the four XPath selection
            // methods.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
        private global::Windows.Data.Xml.Dom.IXmlDocumentFragment _default => null;
        /// <summary>
        /// A zero pointer maps straight to null without calling the marshaller. Any other pointer
        /// goes to MarshalInspectable, which supplies the managed wrapper for that native object.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlDocumentFragment FromAbi(nint thisPtr) => thisPtr == default ? (global::Windows.Data.Xml.Dom.XmlDocumentFragment)null : global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlDocumentFragment>.FromAbi(thisPtr);
        internal XmlDocumentFragment(global::WinRT.IObjectReference objRef)
        {
            // Keeps only the reference returned by As for IXmlDocumentFragment, not the objRef
            // passed in; the IID comes from that interface's helper type.
            _inner = objRef!.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlDocumentFragment))));
        }
        /// <summary>
        /// Null maps to a zero pointer before comparing, so two nulls are equal, and a null never
        /// equals a wrapper whose native pointer is non-zero.
        /// </summary>
        public static bool operator ==(XmlDocumentFragment x, XmlDocumentFragment y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(XmlDocumentFragment x, XmlDocumentFragment y) => !(x == y);
        public bool Equals(XmlDocumentFragment other) => this == other;
        /// <summary>
        /// Non-fragment objects, including null, give false before any pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is XmlDocumentFragment other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal always produce the
        /// same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that this wrapper exposes its native object through NativeObject, the reference
        /// in _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A dictionary created by a thread that loses the race is discarded; every caller then
            // reads back the single instance stored in the field.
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
        /// Each IXmlNode call goes through the lazily queried IXmlNode reference; the first such
        /// call on an instance performs that query.
        /// </summary>
        public bool HasChildNodes() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// The explicit interface implementations delegate to the public methods, so calls through
        /// the interface and through the class reach the native object the same way.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);
        public void Normalize() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();
        /// <summary>
        /// The explicit interface properties call the ABI helpers directly rather than the public
        /// properties further down, but they pass the same IXmlNode reference and so return the
        /// same values.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed object here and in the public
        /// properties, matching the interface's declared types.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Both accessors go to the native object; nothing is stored on the managed side, so a
        /// later get reflects whatever the native node holds.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Serialization uses a separate reference queried for IXmlNodeSerializer, not the IXmlNode
        /// reference, so the first call triggers its own native query.
        /// </summary>
        public string GetXml() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();
        /// <summary>
        /// Reads and writes of InnerText go to the native serializer interface; the public
        /// InnerText further down does the same.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }
        /// <summary>
        /// The XPath string is passed through unchanged; evaluating it is left to the native
        /// selector.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);
        /// <summary>
        /// The NS variants also pass the namespaces argument as an untyped object; how it is
        /// interpreted is up to the native selector.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);
        /// <summary>
        /// The public properties below repeat the explicit IXmlNode and IXmlNodeSerializer
        /// properties so they can be used without casting to the interface.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Uses the serializer reference, unlike the surrounding node properties, which use the
        /// IXmlNode reference.
        /// </summary>
        public string InnerText { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }
        public global::Windows.Data.Xml.Dom.IXmlNode LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public string NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.NodeType NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object NodeValue { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object Prefix { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Determines if the specified interface should have custom query interface handling.
        /// Custom handling is only necessary for overridable interfaces in v-table order.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Returns false for every IID, so in GetInterface only the IInspectable comparison can
            // make a request skip the native object.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so it holds zero on the early NotHandled path.
            ppv = default;
            // IInspectable requests return NotHandled so the runtime's default handling answers
            // them instead of the wrapped native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; a non-negative value means the native object supplied the
            // interface in ppv, reported as Handled. Any failure code becomes NotHandled, leaving
            // the runtime to continue its own lookup.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
