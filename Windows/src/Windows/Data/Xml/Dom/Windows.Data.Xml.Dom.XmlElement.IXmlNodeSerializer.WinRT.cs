/*
 * Serializes the element to markup and reads or replaces its text content through
 * ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods, using a serializer reference obtained lazily
 * from the native object.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement
    {
        /// <summary><inheritdoc cref="IXmlNodeSerializerMethods.GetXml(WinRT.IObjectReference)"/></summary>
        public string GetXml()
        {
            // Each call goes to the helper again, and no serialized string is cached.
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        }
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => GetXml();
        /// <summary>
        /// The explicit InnerText calls the helper directly rather than the public property, and
        /// both versions read and write the same native text.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
        }
        /// <summary><inheritdoc cref="IXmlNodeSerializerMethods.InnerText"/></summary>
        public string InnerText
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            set => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
        }
    }
}
