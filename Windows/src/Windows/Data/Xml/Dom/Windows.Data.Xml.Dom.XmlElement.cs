#pragma warning disable 0108

namespace Windows.Data.Xml.Dom
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlElement))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IXmlElement))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class XmlElement : global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlElement>
    {
        /// <summary>
        /// Holds the native reference already cast to IXmlElement by the constructor. Every other
        /// interface reference is derived from it through the NativeObject property below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Falls back to NativeObject when _inner is null. Since NativeObject returns _inner here,
        /// both branches read the same reference, so this never yields a pointer for an unset
        /// wrapper.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// IXmlElement calls reuse the constructor's cast directly, so no lazy query is needed for
        /// this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlElement => _inner;

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        /// <summary>
        /// Queries the native object for IXmlNode on first use. CompareExchange keeps the first
        /// reference stored, so racing threads all return the same one. A losing thread's extra
        /// reference is simply dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            // The interface ID comes from the ABI helper type of IXmlNode, so it follows whatever
            // ID that helper type declares.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNode)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        /// <summary>
        /// The volatile read skips the query once a reference is cached. Only a null field reaches
        /// the factory.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        /// <summary>
        /// Uses the same lazy, race-tolerant pattern as the IXmlNode reference, here for
        /// IXmlNodeSerializer, which GetXml and InnerText use.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();

        /// <summary>
        /// Uses the same lazy pattern for IXmlNodeSelector, which the XPath methods use.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();

        /// <summary>
        /// Always null, so nothing here dispatches through it.
        /// </summary>
        private IXmlElement _default => null;

        /// <summary>
        /// Creates an instance of the class based on the ABI pointer and takes ownership of it.
        /// </summary>
        /// <param name="thisPtr">The ABI pointer.</param>
        /// <returns>A new instance of the class.</returns>
        public static global::Windows.Data.Xml.Dom.XmlElement FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlElement>.FromAbi(thisPtr);

        /// <summary>
        /// Initializes a new instance of the XmlElement class.
        /// </summary>
        /// <param name="objRef">The object reference to wrap.</param>
        /// <remarks>
        /// Use FromAbi instead.
        /// </remarks>
        internal XmlElement(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlElement))));

        /// <summary>
        /// Compares the reference of the current instance with the provided object.
        /// </summary>
        /// <param name="x">The object to compare.</param>
        /// <param name="y">The object to compare.</param>
        /// <returns>True if the reference is the same; false otherwise.</returns>
        public static bool operator ==(global::Windows.Data.Xml.Dom.XmlElement x, global::Windows.Data.Xml.Dom.XmlElement y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        /// <summary>
        /// Compares the reference of the current instance with the provided object.
        /// </summary>
        /// <param name="x">The object to compare.</param>
        /// <param name="y">The object to compare.</param>
        /// <returns>False if the reference is the same; true otherwise.</returns>
        public static bool operator !=(global::Windows.Data.Xml.Dom.XmlElement x, global::Windows.Data.Xml.Dom.XmlElement y) => !(x == y);
        /// <summary>
        /// Determines whether this instance and the provided instance are equal.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <remarks>
        /// Compares the reference of the current instance with the provided object.
        /// </remarks>
        /// <returns>True if the reference is the same; false otherwise.</returns>
        public bool Equals(global::Windows.Data.Xml.Dom.XmlElement other) => this == other;
        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a Windows.Data.Xml.Dom.XmlElement object, have the same value.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <remarks>
        /// Compares the reference of the current instance with the provided object.
        /// </remarks>
        /// <returns>True if the reference is the same; false otherwise.</returns>
        public override bool Equals(object obj) => obj is global::Windows.Data.Xml.Dom.XmlElement that && this == that;
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <remarks>
        /// Uses the ABI pointer as the hash code.
        /// </remarks>
        /// <returns>The computed hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    }
}
