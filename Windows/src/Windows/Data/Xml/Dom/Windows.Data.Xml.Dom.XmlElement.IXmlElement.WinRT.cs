/*
 * Exposes the element-specific DOM operations by forwarding each call, with its arguments
 * unchanged, to the matching static helper in ABI.Windows.Data.Xml.Dom.IXmlElementMethods. These
 * operations cover reading, writing and removing attributes by name, by node and by namespace,
 * looking up descendants by tag, and reading the tag name. Every member passes
 * _objRef_global__Windows_Data_Xml_Dom_IXmlElement, which is simply the _inner reference set in
 * the constructor. Unlike the node, selector and serializer members, these calls need no extra
 * interface query. Nothing is checked, cached or converted on the managed side, so results and
 * failures come straight from the helper.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement
    {
        /// <summary><inheritdoc cref="IXmlElementMethods.GetAttribute(WinRT.IObjectReference, string)"/></summary>
        public string GetAttribute(string attributeName)
        {
            // The helper's string is returned as is, and no managed default is supplied for an
            // absent attribute. What comes back in that case is decided by the helper alone.
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.GetAttribute(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, attributeName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.SetAttribute(WinRT.IObjectReference, string, string)"/></summary>
        public void SetAttribute(string attributeName, string attributeValue)
        {
            // The name goes first and the value second, passed in the same order the helper takes
            // them.
            ABI.Windows.Data.Xml.Dom.IXmlElementMethods.SetAttribute(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, attributeName, attributeValue);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.RemoveAttribute(WinRT.IObjectReference, string)"/></summary>
        public void RemoveAttribute(string attributeName)
        {
            ABI.Windows.Data.Xml.Dom.IXmlElementMethods.RemoveAttribute(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, attributeName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.GetAttributeNode(WinRT.IObjectReference, string)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute GetAttributeNode(string attributeName)
        {
            // The helper already returns the result typed as XmlAttribute, so no cast happens
            // here.
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.GetAttributeNode(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, attributeName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.SetAttributeNode(WinRT.IObjectReference, Windows.Data.Xml.Dom.XmlAttribute)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute SetAttributeNode(global::Windows.Data.Xml.Dom.XmlAttribute newAttribute)
        {
            // The helper's XmlAttribute result is returned unchanged, and this wrapper never
            // compares it with newAttribute.
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.SetAttributeNode(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, newAttribute);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.RemoveAttributeNode(WinRT.IObjectReference, Windows.Data.Xml.Dom.XmlAttribute)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute RemoveAttributeNode(global::Windows.Data.Xml.Dom.XmlAttribute attributeNode)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.RemoveAttributeNode(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, attributeNode);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.GetElementsByTagName(WinRT.IObjectReference, string)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlNodeList GetElementsByTagName(string tagName)
        {
            // The tag name is handed over as given, so any matching rules live in the helper and
            // native code, not here.
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.GetElementsByTagName(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, tagName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.SetAttributeNS(WinRT.IObjectReference, object, string, string)"/></summary>
        public void SetAttributeNS(object namespaceUri, string qualifiedName, string value)
        {
            // namespaceUri is typed object rather than string to match the helper's signature, and
            // it reaches the helper as the same object the caller passed.
            ABI.Windows.Data.Xml.Dom.IXmlElementMethods.SetAttributeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, namespaceUri, qualifiedName, value);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.GetAttributeNS(WinRT.IObjectReference, object, string)"/></summary>
        public string GetAttributeNS(object namespaceUri, string localName)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.GetAttributeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, namespaceUri, localName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.RemoveAttributeNS(WinRT.IObjectReference, object, string)"/></summary>
        public void RemoveAttributeNS(object namespaceUri, string localName)
        {
            ABI.Windows.Data.Xml.Dom.IXmlElementMethods.RemoveAttributeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, namespaceUri, localName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.SetAttributeNodeNS(WinRT.IObjectReference, Windows.Data.Xml.Dom.XmlAttribute)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute SetAttributeNodeNS(global::Windows.Data.Xml.Dom.XmlAttribute newAttribute)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.SetAttributeNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, newAttribute);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.GetAttributeNodeNS(WinRT.IObjectReference, object, string)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute GetAttributeNodeNS(object namespaceUri, string localName)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlElementMethods.GetAttributeNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlElement, namespaceUri, localName);
        }
        /// <summary><inheritdoc cref="IXmlElementMethods.TagName"/></summary>
        public string TagName
        {
            // TagName has only a getter, and each read calls the helper again instead of caching
            // the name.
            get => ABI.Windows.Data.Xml.Dom.IXmlElementMethods.get_TagName(_objRef_global__Windows_Data_Xml_Dom_IXmlElement);
        }
    }
}
