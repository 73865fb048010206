/*
 * Implements the generic DOM node contract for the element: inserting, replacing, removing and
 * appending children, cloning, normalizing, and the navigation and naming properties. Each
 * operation exists twice, once as a public member that calls the static helper in
 * ABI.Windows.Data.Xml.Dom.IXmlNodeMethods and once as an explicit IXmlNode implementation.
 * Explicit methods forward to the public methods, while explicit properties call the helper
 * directly, so both paths reach the same native call. Every call goes through
 * _objRef_global__Windows_Data_Xml_Dom_IXmlNode. That reference is queried from the native object
 * on first use and then reused, so the first node call on an element pays for one interface
 * lookup.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement
    {
        /// <summary><inheritdoc cref="IXmlNodeMethods.HasChildNodes(WinRT.IObjectReference)"/></summary>
        public bool HasChildNodes()
        {
            // Each call asks the native node afresh and caches nothing, so the answer reflects
            // children added or removed since the previous call.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        }
        /// <summary>
        /// Callers holding the element as IXmlNode land here, and the call delegates to the public
        /// method so both paths share one helper call.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => HasChildNodes();
        /// <summary><inheritdoc cref="IXmlNodeMethods.InsertBefore(WinRT.IObjectReference, Windows.Data.Xml.Dom.IXmlNode, Windows.Data.Xml.Dom.IXmlNode)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            // newChild is placed before referenceChild. The helper's return value is passed back
            // without checking that it is newChild.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => InsertBefore(newChild, referenceChild);
        /// <summary><inheritdoc cref="IXmlNodeMethods.ReplaceChild(WinRT.IObjectReference, Windows.Data.Xml.Dom.IXmlNode, Windows.Data.Xml.Dom.IXmlNode)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            // The argument order follows the helper: first the new node, then the child it
            // replaces.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ReplaceChild(newChild, referenceChild);
        /// <summary><inheritdoc cref="IXmlNodeMethods.RemoveChild(WinRT.IObjectReference, Windows.Data.Xml.Dom.IXmlNode)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            // childNode is passed straight through, with no managed check that it is actually a
            // child of this element.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => RemoveChild(childNode);
        /// <summary><inheritdoc cref="IXmlNodeMethods.AppendChild(WinRT.IObjectReference, Windows.Data.Xml.Dom.IXmlNode)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            // The node is appended after the last existing child, and the helper's result is
            // returned unchanged.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => AppendChild(newChild);
        /// <summary><inheritdoc cref="IXmlNodeMethods.CloneNode(WinRT.IObjectReference, bool)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep)
        {
            // deep chooses between copying the whole subtree (true) and copying only this node
            // (false), following the DOM cloning rules the helper applies.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => CloneNode(deep);
        /// <summary><inheritdoc cref="IXmlNodeMethods.Normalize(WinRT.IObjectReference)"/></summary>
        public void Normalize()
        {
            // Nothing is returned, and any merging of adjacent text children happens in native
            // code.
            ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        }
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => Normalize();
        /// <summary>
        /// From here on the explicit property implementations call the helper directly instead of
        /// forwarding to the public properties further down. A change to one form must be mirrored
        /// in the other, or the two views of the element will diverge.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed object in the interface, so
        /// their values pass through without any conversion to string.
        /// </summary>
        global::System.Object global::Windows.Data.Xml.Dom.IXmlNode.LocalName
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::System.Object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::System.Object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            // NodeValue is writable through the interface as well as through the public property,
            // and both setters call the same helper with the same reference.
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }

        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        global::System.Object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            // Like NodeValue, the Prefix setter forwards value unchanged as an object.
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.Attributes"/></summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes
        {
            // The public properties read through the same lazily obtained node reference as the
            // explicit ones, and every read is a fresh native call with no managed caching.
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.ChildNodes"/></summary>
        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.FirstChild"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.LastChild"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode LastChild
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.LocalName"/></summary>
        public object LocalName
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.NamespaceUri"/></summary>
        public object NamespaceUri
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.NextSibling"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.NodeName"/></summary>
        public string NodeName
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.NodeType"/></summary>
        public global::Windows.Data.Xml.Dom.NodeType NodeType
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.NodeValue"/></summary>
        public object NodeValue
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            // Both reading and writing go to native code each time, so a value set here is visible
            // to the next get only through the native node.
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.OwnerDocument"/></summary>
        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.ParentNode"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode
        {
            // The helper's IXmlNode result is returned as is and is not narrowed to XmlElement, so
            // callers must type-test it before using element members.
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        /// <summary><inheritdoc cref="IXmlNodeMethods.Prefix"/></summary>
        public object Prefix
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            // Setting Prefix forwards the object to the helper without checking its type or its
            // content.
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
        }
        /// <summary><inheritdoc cref="IXmlNodeMethods.PreviousSibling"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling
        {
            // This property likewise reads through the IXmlNode reference created on first use.
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }
    }
}
