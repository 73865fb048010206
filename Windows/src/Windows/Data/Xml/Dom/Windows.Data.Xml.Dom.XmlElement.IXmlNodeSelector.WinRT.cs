/*
 * Provides XPath selection from this element by forwarding each query string to
 * ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods, together with a namespaces object for the NS
 * variants. The calls go through a selector reference that is fetched from the native object on
 * first use and reused afterwards. The public methods do the work, and the explicit
 * IXmlNodeSelector implementations just call them.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement
    {
        /// <summary><inheritdoc cref="IXmlNodeSelectorMethods.SelectSingleNode(WinRT.IObjectReference, string)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath)
        {
            // The XPath expression is evaluated in native code, and the single IXmlNode the helper
            // yields is returned unchanged.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => SelectSingleNode(xpath);
        /// <summary><inheritdoc cref="IXmlNodeSelectorMethods.SelectNodes(WinRT.IObjectReference, string)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath)
        {
            // This works like SelectSingleNode but returns the helper's XmlNodeList instead of one
            // node.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => SelectNodes(xpath);
        /// <summary><inheritdoc cref="IXmlNodeSelectorMethods.SelectSingleNodeNS(WinRT.IObjectReference, string, object)"/></summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces)
        {
            // namespaces is an object passed through untouched, so its expected form is defined by
            // the helper and the native side.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => SelectSingleNodeNS(xpath, namespaces);
        /// <summary><inheritdoc cref="IXmlNodeSelectorMethods.SelectNodesNS(WinRT.IObjectReference, string, object)"/></summary>
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces)
        {
            // This works like SelectNodes, with the namespaces object forwarded as the last
            // argument.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => SelectNodesNS(xpath, namespaces);
    }
}
