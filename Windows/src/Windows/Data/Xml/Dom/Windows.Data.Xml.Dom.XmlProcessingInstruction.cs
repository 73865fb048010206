/*
 * Wraps a native Windows Runtime XML processing-instruction node so managed code can use it as an
 * XML DOM node. The constructor queries the given object reference for the processing-instruction
 * interface and keeps that reference in _inner. The node, serializer and selector interface
 * references are queried from it only when one of their members is first used, and are then
 * cached. Each public or explicit-interface member passes the matching reference to a static
 * helper in the ABI namespace, which makes the native call. Equality and hashing compare native
 * pointers, and COM interface queries are forwarded to the native object.
 */
#pragma warning disable CS0108
#nullable enable

namespace Windows.Data.Xml.Dom
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlProcessingInstruction))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlProcessingInstruction))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class XmlProcessingInstruction : Windows.Data.Xml.Dom.IXmlNode, Windows.Data.Xml.Dom.IXmlNodeSelector, Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlProcessingInstruction>
    {
        /// <summary>
        /// The processing-instruction interface reference, assigned once in the constructor and
        /// never replaced. It is also what IWinRTObject.NativeObject returns, so every other
        /// interface reference on this wrapper is queried from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached node interface reference, null until the first node member is used. It is
        /// volatile so that a reference published by one thread is seen by readers on other threads
        /// without locking.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Per-type caches for the WinRT runtime. They start null and are created on first access
        /// through the IWinRTObject properties below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer used by ==, Equals and GetHashCode. Two wrappers compare equal
        /// exactly when these pointers match.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Members of the processing-instruction interface need no extra query, because _inner
        /// already holds that interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlProcessingInstruction => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            // The native object is queried for the node interface by its IID. CompareExchange
            // stores the result only if the field is still null. If another thread stored a
            // reference first, the reference queried here is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNode).GetHelperType())), null);
            // The field is read again instead of returning the local query result, so every racing
            // caller receives the one reference that was actually stored.
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        /// <summary>
        /// Fast path: after the first call the cached field is returned and no query runs. Make is
        /// reached only while the field is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
        /// <summary>
        /// Same lazy, race-tolerant pattern as the node reference, used for the serializer
        /// interface behind GetXml and InnerText.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
        /// <summary>
        /// Same lazy pattern again, used for the selector interface behind the XPath selection
        /// methods.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
        private global::Windows.Data.Xml.Dom.IXmlProcessingInstruction _default => null;

        /// <summary>Creates an <see cref="global::Windows.Data.Xml.Dom.XmlProcessingInstruction"/> from a native pointer.</summary>
        /// <param name="thisPtr">A native pointer to the external native instance.</param>
        /// <remarks>
        /// The <paramref name="thisPtr"/> should represent a native instance that can be marshaled and projected as an instance of <see cref="global::Windows.Data.Xml.Dom.XmlProcessingInstruction"/>.
        /// </remarks>
        /// <returns>An instance of <see cref="global::Windows.Data.Xml.Dom.XmlProcessingInstruction"/> that is projected from the external native type associated with the native pointer.</returns>
        public static global::Windows.Data.Xml.Dom.XmlProcessingInstruction? FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer means there is no native object, so null is returned without
            // marshalling.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // For a non-zero pointer, MarshalInspectable builds the projected wrapper for the
            // native object.
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlProcessingInstruction>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Only an object reference can be passed in. The wrapper keeps the interface reference
        /// queried from it, not objRef itself.
        /// </summary>
        internal XmlProcessingInstruction(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the processing-instruction interface IID. Whether this call fails
            // or returns a null reference is up to the As implementation.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlProcessingInstruction).GetHelperType()));
        }

        /// <inheritdoc />
        public static bool operator ==(global::Windows.Data.Xml.Dom.XmlProcessingInstruction x, global::Windows.Data.Xml.Dom.XmlProcessingInstruction y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        /// <inheritdoc />
        public static bool operator !=(global::Windows.Data.Xml.Dom.XmlProcessingInstruction x, global::Windows.Data.Xml.Dom.XmlProcessingInstruction y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(global::Windows.Data.Xml.Dom.XmlProcessingInstruction other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.Data.Xml.Dom.XmlProcessingInstruction that && this == that;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();


        /// <summary>
        /// Returns true for every instance, with no check of the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Hands the WinRT runtime the processing-instruction reference. The lazy Make methods and
        /// GetInterface both query other interfaces from this value.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy creation that tolerates races: if two threads get here together, both build a
            // dictionary but only the first one stored is kept and returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Returns the cached dictionary once it exists. Otherwise it creates the dictionary
        /// through MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same CompareExchange pattern as the query-interface cache, so at most one dictionary
            // is ever stored in _additionalTypeData.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Returns the cached dictionary, or creates it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The first call to any node member, including this one, triggers the lazy query for the
        /// node interface. Later calls reuse the cached reference.
        /// </summary>
        public bool HasChildNodes() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// The explicit interface implementations forward to the public methods, so a call through
        /// IXmlNode and a direct call run the same code.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();
        /// <summary>
        /// Both arguments go to the native call as given. How a null referenceChild is handled is
        /// decided by the native implementation.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);
        /// <summary>
        /// Returns the node that the native call returns. It is a projected IXmlNode, not
        /// necessarily the same managed wrapper that was passed in.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);
        /// <summary>
        /// The deep flag goes straight to the native clone call. The result is a new projected
        /// node, not a copy made by this wrapper.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);
        public void Normalize() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();
        /// <summary>
        /// Unlike the method implementations above, the explicit property implementations call the
        /// ABI helpers directly rather than the public properties. They use the same node
        /// reference, so both paths give the same result.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed object, not string, and are
        /// passed to and from the native calls without conversion.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// The setter hands the value to the native call unchanged. This wrapper does no type check
        /// or conversion.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }

        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Serialization goes through the serializer reference. The first call here pays for one
        /// more native interface query, separate from the node reference.
        /// </summary>
        public string GetXml() => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);

        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();
        /// <summary>
        /// InnerText reads and writes through the serializer reference, the same path as the public
        /// InnerText property.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }
        /// <summary>
        /// XPath selection goes through the selector reference. The xpath text is passed unchanged,
        /// and the native implementation parses and checks it.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);
        /// <summary>
        /// The namespaces argument is an untyped object and is passed through as-is. Its expected
        /// form is defined by the native selector.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces) => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// Data, like Target, uses _inner directly, so reading it never triggers a lazy interface
        /// query.
        /// </summary>
        public string Data { get => global::ABI.Windows.Data.Xml.Dom.IXmlProcessingInstructionMethods.get_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlProcessingInstruction); set => global::ABI.Windows.Data.Xml.Dom.IXmlProcessingInstructionMethods.set_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlProcessingInstruction, value); }
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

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
        /// Target has only a getter, so it can be read but not changed through this wrapper.
        /// </summary>
        public string Target => global::ABI.Windows.Data.Xml.Dom.IXmlProcessingInstructionMethods.get_Target(_objRef_global__Windows_Data_Xml_Dom_IXmlProcessingInstruction);
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can make the method return
        /// NotHandled before the native object is queried.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first, so every NotHandled return leaves a zero pointer.
            ppv = default;
            // A request for IInspectable is not answered here. Returning NotHandled lets the
            // runtime use its default handling for that interface.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the native interface pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // When the native object lacks the interface, NotHandled lets the runtime fall back to
            // its own default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
