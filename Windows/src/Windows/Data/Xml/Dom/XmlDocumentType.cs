namespace Windows.Data.Xml.Dom;

[global::WinRT.ObjectReferenceWrapper("_inner")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlDocumentType))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.ProjectedRuntimeClass(typeof (global::Windows.Data.Xml.Dom.IXmlDocumentType))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
internal sealed unsafe class XmlDocumentType : global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlDocumentType>
{
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// The object reference for the default interface IXmlNode.
    /// This is equivalent to an implicit cast to the base interface if there is one.
    /// This can be used for passing this interface over the ABI.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
    /// <summary>
    /// The object reference for the interface IXmlNodeSerializer.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
    /// <summary>
    /// The object reference for the interface IXmlNodeSelector.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    /// <summary>
    /// Identity pointer used for equality and hashing. It takes _inner when present and otherwise
    /// falls back to the native object.
    /// </summary>
    private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    /// <summary>
    /// The default interface is the one the constructor already queried, so no lazy cache is needed
    /// here, unlike the other three interfaces.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocumentType => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;
    private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
    {
        // Several threads can race here; each may call NativeObject.As and build its own
        // reference, but CompareExchange stores only the first one, and every caller then reads
        // back and returns that stored value. The losing reference is simply dropped.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.Data.Xml.Dom.IXmlNode)))), null);
        return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
    }
    /// <summary>
    /// Lazily fetches the IXmlNode interface on first use and then reuses the cached reference, so
    /// the query through As happens once per wrapper in the common case.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
    private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
    {
        // The same first-writer-wins pattern as for IXmlNode: a race may create extra references,
        // but all callers return the single stored one.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
        return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
    }
    /// <summary>
    /// Cached on first use; GetXml and InnerText both go through this reference.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
    private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
    {
        // The same first-writer-wins publish as the other interface caches, so concurrent first
        // calls to the XPath methods agree on one reference.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
        return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
    }
    /// <summary>
    /// Cached on first use; the four Select methods all share this reference.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
    private global::Windows.Data.Xml.Dom.IXmlDocumentType _default => null;
    /// <summary>
    /// A zero pointer maps to null instead of a wrapper, so native calls that return no node yield
    /// null rather than an empty object.
    /// </summary>
    public static global::Windows.Data.Xml.Dom.XmlDocumentType FromAbi(nint thisPtr) => thisPtr == default(nint) ? null : global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlDocumentType>.FromAbi(thisPtr);
    /// <summary>
    /// Queries the IXmlDocumentType interface up front, so the wrapper is built from any reference
    /// to the same runtime object. If the object lacks that interface, construction fails here
    /// instead of on first use.
    /// </summary>
    internal XmlDocumentType(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.Data.Xml.Dom.IXmlDocumentType))));
    /// <summary>
    /// Equality is identity of the native pointer, not of the managed wrapper, so two wrappers
    /// around one runtime object compare equal. Null on either side is treated as pointer zero, so
    /// null == null holds.
    /// </summary>
    public static bool operator ==(global::Windows.Data.Xml.Dom.XmlDocumentType x, global::Windows.Data.Xml.Dom.XmlDocumentType y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
    public static bool operator !=(global::Windows.Data.Xml.Dom.XmlDocumentType x, global::Windows.Data.Xml.Dom.XmlDocumentType y) => !(x == y);
    public bool Equals(global::Windows.Data.Xml.Dom.XmlDocumentType other) => this == other;
    public override bool Equals(object obj) => (obj is global::Windows.Data.Xml.Dom.XmlDocumentType that) && (this == that);
    /// <summary>
    /// The hash is taken from the same pointer that == compares, which keeps Equals and GetHashCode
    /// consistent for dictionary use.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Installs the dictionary only if none exists yet. A thread that loses the race discards
        // its new one and returns the stored instance, so cached entries are never split across
        // two dictionaries.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default(global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>));
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        // Same publish-once rule as the interface cache above.
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default(global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>));
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Determines whether the node has any child nodes.
    /// </summary>
    /// <returns>
    /// <see langword="TRUE"/> if the node has any child nodes; otherwise, <see langword="FALSE"/>.
    /// </returns>
    public bool HasChildNodes() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// The explicit interface members only forward to the public ones. Callers that hold the
    /// IXmlNode interface therefore take the same path as callers that hold the class.
    /// </summary>
    bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();
    /// <summary>
    /// Inserts the specified child node immediately before the specified reference node.
    /// </summary>
    /// <remarks>
    /// If the node is to be inserted into an empty node list, the reference node should be set to NULL.
    /// </remarks>
    /// <param name="newChild">
    /// A new node to put before refChild. If the new node is already in the tree, it is first removed.
    /// </param>
    /// <param name="referenceChild">The reference node. newChild is placed before this node.</param>
    /// <returns>The inserted node.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);
    /// <summary>
    /// Replaces the child node specified by oldChild with newChild.
    /// </summary>
    /// <param name="newChild">The replacing node.</param>
    /// <param name="referenceChild">The node to replace.</param>
    /// <returns>The replaced node.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);
    /// <summary>
    /// Removes a specified child node.
    /// </summary>
    /// <param name="childNode">The node to remove.</param>
    /// <returns>The removed node.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);
    /// <summary>
    /// Adds the node newChild to the end of the list of child nodes.
    /// </summary>
    /// <param name="newChild">The node to add.</param>
    /// <returns>The node added.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);
    /// <summary>
    /// Returns a duplicate of this node.
    /// </summary>
    /// <param name="deep">Specifies whether to recursively clone all child nodes of this node.</param>
    /// <returns>The cloned node.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);
    /// <summary>
    /// Merges adjacent Text and CDATASection nodes (both normal and orphaned) in the tree.
    /// </summary>
    /// <remarks>
    /// Merges adjacent Text and CDATASection nodes (both normal and orphaned) in the tree.
    /// Makes sure there are no empty Text and CDATASection nodes (both normal and orphaned) in the tree.
    /// This method is useful when an application (or external code) imports or directly manufactures nodes in the tree.
    /// </remarks>
    public void Normalize() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();
    /// <summary>
    /// Explicit IXmlNode members use the same lazily cached IXmlNode reference as the public
    /// properties further down, so both routes reach one native interface.
    /// </summary>
    global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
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
    /// Returns all of the XML that is present in the node and its child nodes.
    /// </summary>
    /// <returns>The XML contents of the node.</returns>
    public string GetXml() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
    /// <summary>
    /// Forwards to the public GetXml, which serializes through the IXmlNodeSerializer reference.
    /// </summary>
    string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();
    string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
    {
        get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
    }
    /// <summary>
    /// Returns the first node satisfying the given XPath expression.
    /// </summary>
    /// <param name="xpath">An XPath expression.</param>
    /// <returns>The first node satisfying the given XPath expression.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
    /// <summary>
    /// Forwards to the public method so XPath calls made through the interface reach the same
    /// cached selector reference.
    /// </summary>
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);
    /// <summary>
    /// Returns a collection of nodes satisfying the given XPath expression.
    /// </summary>
    /// <param name="xpath">An XPath expression.</param>
    /// <returns>A collection of nodes satisfying the given XPath expression.</returns>
    public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
    global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);
    /// <summary>
    /// Returns the first node satisfying the given XPath expression and the given namespace.
    /// </summary>
    /// <param name="xpath">An XPath expression.</param>
    /// <param name="namespaces">A namespace.</param>
    /// <returns>The first node satisfying the given XPath expression and the given namespace.</returns>
    public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
    global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);
    /// <summary>
    /// Returns a collection of nodes satisfying the given XPath expression and the given namespace.
    /// </summary>
    /// <param name="xpath">An XPath expression.</param>
    /// <param name="namespaces">A namespace.</param>
    /// <returns>A collection of nodes satisfying the given XPath expression and the given namespace.</returns>
    public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
    global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);
    /// <summary>
    /// Gets the list of attributes of this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets all child nodes for this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the collection of entities declared in the document type.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Entities => global::ABI.Windows.Data.Xml.Dom.IXmlDocumentTypeMethods.get_Entities(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentType);
    /// <summary>
    /// Gets the first child node for this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.IXmlNode FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets or sets the inner text of this node.
    /// </summary>
    public string InnerText
    {
        get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
    }
    /// <summary>
    /// Gets the last child node for this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.IXmlNode LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the local name of this node.
    /// </summary>
    public object LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the name of the document type.
    /// </summary>
    public string Name => global::ABI.Windows.Data.Xml.Dom.IXmlDocumentTypeMethods.get_Name(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentType);
    /// <summary>
    /// Gets the namespace URI of this node.
    /// </summary>
    public object NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the node immediately following this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.IXmlNode NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the name of the node.
    /// </summary>
    public string NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the type of this node.
    /// </summary>
    public global::Windows.Data.Xml.Dom.NodeType NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets or sets the value for this node.
    /// </summary>
    public object NodeValue
    {
        get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
    }
    /// <summary>
    /// Gets the collection of notations declared in the document type.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Notations => global::ABI.Windows.Data.Xml.Dom.IXmlDocumentTypeMethods.get_Notations(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentType);
    /// <summary>
    /// Gets the XmlDocument object to which this node belongs.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets the parent node for this node if one exists.
    /// </summary>
    public global::Windows.Data.Xml.Dom.IXmlNode ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Gets or sets the namespace prefix of this node.
    /// </summary>
    public object Prefix
    {
        get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
    }
    /// <summary>
    /// Gets the previous sibling node of this node if one exists.
    /// </summary>
    public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
    /// <summary>
    /// Always false here, so only the IInspectable check below can stop a query from reaching the
    /// native object.
    /// </summary>
    bool IsOverridableInterface(in global::System.Guid iid) => false;
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable is left unhandled so the runtime answers it itself; every other IID is
        // tried on the native object.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
        // TryAs returns an HRESULT, so any non-negative value counts as success and ppv then holds
        // the native interface pointer. On failure the query is reported as unhandled, not as an
        // error.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
