/*
 * Wraps a native Windows Runtime XML attribute object so managed code can use it as an XML node,
 * node selector, node serializer and attribute. Every member forwards to a static ABI helper and
 * passes the native interface reference that the member belongs to. The attribute interface
 * reference is stored in _inner when the wrapper is built. The node, selector and serializer
 * references are requested from that native object on first use and cached, and any thread racing
 * on the first use ends up sharing one instance. Equality and hashing rest on the native pointer,
 * not on the managed instance, and interface queries from the runtime are answered by the native
 * object except for IInspectable.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0414 // The field 'x' is assigned but its value is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null
#nullable enable

namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// The helper type named here supplies the interface ID used to query the native object, and
    /// ObjectReferenceWrapper points at _inner as the field that holds the wrapped native
    /// reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlAttribute))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlAttribute))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class XmlAttribute :
        global::Windows.Data.Xml.Dom.IXmlNode,
        global::Windows.Data.Xml.Dom.IXmlNodeSelector,
        global::Windows.Data.Xml.Dom.IXmlNodeSerializer,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlAttribute>
    {
        /// <summary>
        /// Native object reference, already cast to the attribute interface; it is assigned once in
        /// the constructor and then serves as NativeObject, as the source of ThisPtr and as the
        /// base for the other interface queries.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::Windows.Data.Xml.Dom.IXmlAttribute _default => null;

        /// <summary>
        /// Turns a raw interface pointer received from native code into a managed wrapper.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlAttribute FromAbi(nint thisPtr)
        {
            // A zero pointer maps straight to a null wrapper, so the marshaler is never called
            // with an empty pointer.
            if (thisPtr == default)
            {
                return default;
            }

            // For a non-zero pointer, MarshalInspectable supplies the managed XmlAttribute for
            // that native object.
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlAttribute>.FromAbi(thisPtr);
        }

        internal XmlAttribute(global::WinRT.IObjectReference objRef)
        {
            // Stores the result of querying objRef for the attribute interface, not objRef itself,
            // so every attribute-specific call later runs against that interface; the interface ID
            // comes from the helper type's GUID.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlAttribute).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers, and a null operand counts as pointer zero; two separately
        /// created wrappers around the same native pointer are equal, two nulls are equal, and null
        /// against a live wrapper is unequal.
        /// </summary>
        public static bool operator ==(global::Windows.Data.Xml.Dom.XmlAttribute x, global::Windows.Data.Xml.Dom.XmlAttribute y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Windows.Data.Xml.Dom.XmlAttribute x, global::Windows.Data.Xml.Dom.XmlAttribute y) => !(x == y);

        /// <summary>
        /// Reuses the operator so that IEquatable equality and == always agree.
        /// </summary>
        public bool Equals(global::Windows.Data.Xml.Dom.XmlAttribute other) => this == other;
        /// <summary>
        /// Any object that is not an XmlAttribute, null included, fails the pattern test and
        /// compares unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Data.Xml.Dom.XmlAttribute other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports to the WinRT infrastructure that a native object can be unwrapped from this
        /// wrapper, namely the one returned by NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache used by the WinRT infrastructure; it stays null until first requested
        /// and is volatile so a dictionary published by one thread is seen by the others.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        
        /// <summary>
        /// Returns the existing dictionary, or creates one on the first request.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ??
            MakeQueryInterfaceCache();

        /// <summary>
        /// Second lazily created per-instance dictionary, handled in the same way as the
        /// query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData =>
            _additionalTypeData ?? MakeAdditionalTypeData(); 

        /// <summary>
        /// Raw pointer used for equality and hashing, taken from the attribute interface reference
        /// held in _inner.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Needs no lazy query, because the constructor already cast the native object to the
        /// attribute interface and kept the result in _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlAttribute
        {
            get
            {
                return _inner;
            }
        }
        /// <summary>
        /// Cached reference to the native node interface; it starts null and is volatile so later
        /// readers see the published reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            // Queries the native object for the node interface, but CompareExchange stores the
            // result only if the field is still null; when two threads race, both run the query
            // and only the first result is kept.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNode).GetHelperType())), null);
            // Returns the stored field instead of the local query result, so a thread that lost
            // the race still gets the same shared reference as the winner.
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        private global::WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNode
        {
            get
            {
                // Fast path once the reference exists; only the first access pays for the native
                // query.
                return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
            }
        }
        /// <summary>
        /// Cached selector interface reference, filled on first use by the same first-writer-wins
        /// pattern as the node reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            // Same race rule as the node query: the first stored reference wins, and the one
            // returned is always the stored one.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNodeSelector
        {
            get
            {
                return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
            }
        }
        /// <summary>
        /// Cached serializer interface reference, used by GetXml and both InnerText properties.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            // Same publish-once step as the other two interface queries.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer
        {
            get
            {
                return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
            }
        }
        /// <summary>
        /// Shared creation step for the query-interface cache.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new empty dictionary only if none is present yet; reading the field back
            // afterwards means every caller shares the single dictionary that won.
            Interlocked.CompareExchange(ref _queryInterfaceCache, [], null);
            return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same install-once step for the additional type data dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, [], null);
            return _additionalTypeData;
        }


        /// <summary>
        /// Node operations like this one run through the node interface reference, so the first of
        /// them called on an instance triggers the lazy node query.
        /// </summary>
        public bool HasChildNodes()
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary>
        /// Explicit interface implementations forward to the public methods, so calls through
        /// IXmlNode and calls on the class reach the same native method.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            // Both node arguments go to the ABI helper unchanged, and the node the native side
            // returns is handed back to the caller.
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, childNode);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep)
        {
            // The deep flag goes to the native clone unchanged; the caller receives the native
            // result as an IXmlNode.
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_Windows_Data_Xml_Dom_IXmlNode, deep);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);
        public void Normalize()
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();
        /// <summary>
        /// The explicit interface properties call the ABI getters directly instead of forwarding to
        /// the public properties, but they use the same interface reference and the same getter.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed as object and passed through
        /// without conversion in either direction.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        /// <summary>
        /// The setter passes the value straight to the native side, so any checks on it happen
        /// there.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        /// <summary>
        /// Serialization goes through the serializer interface reference, not through the node
        /// interface.
        /// </summary>
        public string GetXml()
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
        }
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();
        /// <summary>
        /// Get and set both go through the serializer interface, the same as the public InnerText
        /// further down.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
            }
        }
        /// <summary>
        /// Selection methods use the selector interface reference, and the XPath string is passed
        /// through untouched.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);
        /// <summary>
        /// In the NS variants the namespaces argument is an object passed straight through, with no
        /// check on the managed side.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);
        /// <summary>
        /// Public counterpart of the explicit IXmlNode.Attributes property; it makes the same
        /// native call on the node interface.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        /// <summary>
        /// Public InnerText uses the serializer interface for get and set, so it matches what
        /// IXmlNodeSerializer.InnerText returns.
        /// </summary>
        public string InnerText
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
                return __ret;
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
            }
        }
        public global::Windows.Data.Xml.Dom.IXmlNode LastChild
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public object LocalName
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        /// <summary>
        /// Name is read through the attribute interface held in _inner, not through the node
        /// interface that NodeName uses.
        /// </summary>
        public string Name
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlAttributeMethods.get_Name(_objRef_Windows_Data_Xml_Dom_IXmlAttribute);
                return __ret;
            }
        }
        public object NamespaceUri
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public string NodeName
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public global::Windows.Data.Xml.Dom.NodeType NodeType
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        /// <summary>
        /// Public NodeValue goes through the node interface, while Value below goes through the
        /// attribute interface; the two are separate native calls.
        /// </summary>
        public object NodeValue
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }
        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        public object Prefix
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }
        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling
        {
            get
            {
                var __ret = global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
                return __ret;
            }
        }
        /// <summary>
        /// Read-only flag fetched from the attribute interface on every access, with nothing cached
        /// on the managed side.
        /// </summary>
        public bool Specified
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlAttributeMethods.get_Specified(_objRef_Windows_Data_Xml_Dom_IXmlAttribute);
            }
        }
        /// <summary>
        /// Value reads and writes go through the attribute interface; the string goes to the native
        /// side unchanged.
        /// </summary>
        public string Value
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlAttributeMethods.get_Value(_objRef_Windows_Data_Xml_Dom_IXmlAttribute);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlAttributeMethods.set_Value(_objRef_Windows_Data_Xml_Dom_IXmlAttribute, value);
            }
        }


        /// <summary>
        /// Returns false for every IID, so the first test in GetInterface depends only on the
        /// IInspectable comparison.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Called by the runtime when native code queries this managed wrapper for an interface; it
        /// answers by querying the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts with no pointer, so every NotHandled exit that occurs before TryAs runs
            // returns zero in ppv.
            ppv = default;

            // A request for IInspectable gets NotHandled, which lets the runtime supply its own
            // implementation instead of the native object's.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs returns an HRESULT, and a non-negative value means success, with ppv then
                // holding the native pointer for the requested IID.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                // A failed native query gives NotHandled, so the runtime goes on with its default
                // lookup for that IID.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
