/*
 * Bridges the Windows.Data.Xml.Dom XML interfaces between WinRT native calls and managed code, in
 * both directions. For a native object used from C#, each explicit interface member looks up the
 * object reference for its projected interface and hands it to a static helper that makes the
 * native call. For a managed object called from native code, the Do_Abi_ entry points find the
 * managed object behind the incoming pointer, call it, marshal the result into an out pointer and
 * turn any exception into an HRESULT. The two structs at the end marshal the XmlAttribute and
 * XmlCDataSection runtime classes as single values or arrays, and release what that marshaling
 * creates.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.Windows.Data.Xml.Dom
{
    /// <summary>
    /// Supplies the IXmlNodeSelector members for an IWinRTObject that is cast to the interface at
    /// run time, so no managed class has to implement it. Each member resolves the native object
    /// reference for IXmlNodeSelector and passes it, with the caller's arguments, to
    /// IXmlNodeSelectorMethods.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("63DBBA8B-D0DB-4FE1-B745-F9433AFDC25B")]
    internal interface IXmlNodeSelector : global::Windows.Data.Xml.Dom.IXmlNodeSelector
    {
        /// <summary>
        /// The type handle passed to GetObjectReferenceForType picks which interface reference on
        /// the wrapped object is used, so the call goes through the IXmlNodeSelector vtable and not
        /// through that of another interface the object exposes.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath)
        {
            return IXmlNodeSelectorMethods.SelectSingleNode(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).TypeHandle), xpath);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath)
        {
            return IXmlNodeSelectorMethods.SelectNodes(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).TypeHandle), xpath);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces)
        {
            return IXmlNodeSelectorMethods.SelectSingleNodeNS(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).TypeHandle), xpath, namespaces);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces)
        {
            return IXmlNodeSelectorMethods.SelectNodesNS(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).TypeHandle), xpath, namespaces);
        }

        /// <summary>
        /// Static and pointer-sized, so one value is shared by every object that uses this
        /// interface rather than held per instance.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native code calls this directly through a function pointer with the stdcall convention.
        /// Because of UnmanagedCallersOnly, an exception must not escape, so every failure comes
        /// back as an HRESULT instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SelectSingleNode_0(global::System.IntPtr thisPtr, global::System.IntPtr xpath, global::System.IntPtr* node)
        {
            // The out pointer is cleared before the try block, so if the lookup, the call or the
            // marshaling throws, the native caller finds a null node next to the failing HRESULT
            // and not whatever the slot held before.
            global::Windows.Data.Xml.Dom.IXmlNode ____node = default;
            *node = default;
            try
            {
                // FindObject maps thisPtr back to the managed object that was exposed to native
                // code. The xpath HSTRING is turned into a managed string before the call, and the
                // resulting node is marshaled as an IXmlNode interface pointer.
                ____node = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSelector>(thisPtr).SelectSingleNode(global::WinRT.MarshalString.FromAbi(xpath));
                *node = global::WinRT.MarshalInterface<global::Windows.Data.Xml.Dom.IXmlNode>.FromManaged(____node);
            }
            catch (global::System.Exception __ex)
            {
                // Records the exception details for the native caller before the HRESULT is
                // returned, so the native side can read a description and not only the numeric
                // code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            // Zero is S_OK. It is reached only when the call and the marshaling of the out value
            // both finished without throwing.
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SelectNodes_1(global::System.IntPtr thisPtr, global::System.IntPtr xpath, global::System.IntPtr* nodelist)
        {
            // Same pattern as SelectSingleNode, but the result is an XmlNodeList, and the out slot
            // is cleared first for the same reason.
            global::Windows.Data.Xml.Dom.XmlNodeList ____nodelist = default;
            *nodelist = default;
            try
            {
                // The list is marshaled with the XmlNodeList ABI helper for the runtime class, not
                // with MarshalInterface, because XmlNodeList is a class type in the projection and
                // not an interface.
                ____nodelist = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSelector>(thisPtr).SelectNodes(global::WinRT.MarshalString.FromAbi(xpath));
                *nodelist = XmlNodeList.FromManaged(____nodelist);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SelectSingleNodeNS_2(global::System.IntPtr thisPtr, global::System.IntPtr xpath, global::System.IntPtr namespaces, global::System.IntPtr* node)
        {
            global::Windows.Data.Xml.Dom.IXmlNode ____node = default;
            *node = default;
            try
            {
                // The namespaces argument is typed object, so it is unwrapped with
                // MarshalInspectable<object>.FromAbi. The managed method then gets whatever
                // projected object the native pointer stands for, alongside the converted xpath
                // string.
                ____node = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSelector>(thisPtr).SelectSingleNodeNS(global::WinRT.MarshalString.FromAbi(xpath), global::WinRT.MarshalInspectable<object>.FromAbi(namespaces));
                *node = global::WinRT.MarshalInterface<global::Windows.Data.Xml.Dom.IXmlNode>.FromManaged(____node);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SelectNodesNS_3(global::System.IntPtr thisPtr, global::System.IntPtr xpath, global::System.IntPtr namespaces, global::System.IntPtr* nodelist)
        {
            global::Windows.Data.Xml.Dom.XmlNodeList ____nodelist = default;
            *nodelist = default;
            try
            {
                // Combines the two patterns above: the namespaces object is unwrapped as for
                // SelectSingleNodeNS, and the result list is marshaled as for SelectNodes.
                ____nodelist = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSelector>(thisPtr).SelectNodesNS(global::WinRT.MarshalString.FromAbi(xpath), global::WinRT.MarshalInspectable<object>.FromAbi(namespaces));
                *nodelist = XmlNodeList.FromManaged(____nodelist);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }
    }

    /// <summary>
    /// Supplies IXmlNodeSerializer for objects cast to it at run time. Calls from managed code are
    /// forwarded through IXmlNodeSerializerMethods, and the Do_Abi_ methods below serve the same
    /// members when native code calls into a managed implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("5CC5B382-E6DD-4991-ABEF-06D8D2E7BD0C")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0300:Simplify collection initialization", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0305:Simplify collection initialization", Justification = "Generated code.")]
    internal interface IXmlNodeSerializer : global::Windows.Data.Xml.Dom.IXmlNodeSerializer
    {
        /// <summary>
        /// Static, so it is shared by all objects that use this interface, like the field of the
        /// same name in IXmlNodeSelector.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml()
        {
            return IXmlNodeSerializerMethods.GetXml(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).TypeHandle));
        }
        /// <summary>
        /// The getter and the setter each look up the interface reference again, so a read followed
        /// by a write makes two separate native calls through get_InnerText and set_InnerText.
        /// </summary>
        unsafe string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get
            {
                return IXmlNodeSerializerMethods.get_InnerText(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).TypeHandle));
            }
            set
            {
                IXmlNodeSerializerMethods.set_InnerText(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).TypeHandle),value);
            }
        }

        /// <summary>
        /// Native entry for GetXml. It follows the same clear, try, call, marshal pattern, with a
        /// string result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetXml_0(global::System.IntPtr thisPtr, global::System.IntPtr* outerXml)
        {
            string __outerXml = default;
            *outerXml = default;
            try
            {
                // The managed string returned by GetXml is converted with
                // MarshalString.FromManaged into the native string written to the out slot. If
                // that conversion throws, the slot keeps the default value set before the try
                // block.
                __outerXml = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSerializer>(thisPtr).GetXml();
                *outerXml = global::WinRT.MarshalString.FromManaged(__outerXml);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }

        /// <summary>
        /// Native entry for the InnerText getter. It works exactly like Do_Abi_GetXml_0, including
        /// clearing the out slot first.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_InnerText_1(global::System.IntPtr thisPtr, global::System.IntPtr* value)
        {
            string __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSerializer>(thisPtr).InnerText;
                *value = global::WinRT.MarshalString.FromManaged(__value);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }

        /// <summary>
        /// The setter has no out parameter, so there is nothing to clear in advance. The incoming
        /// HSTRING is converted and assigned to the managed property.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_put_InnerText_2(global::System.IntPtr thisPtr, global::System.IntPtr value)
        {
            try
            {
                // An exception thrown by the managed setter is caught below, like in the other
                // entry points, and the native caller gets its HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlNodeSerializer>(thisPtr).InnerText = global::WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }
    }

    /// <summary>
    /// Supplies IXmlText together with all the interfaces it inherits. Only SplitText goes straight
    /// to its native helper. Every inherited member casts this back through IWinRTObject to the
    /// projected base interface, so the dynamic cast finds that interface's own implementation,
    /// such as the IXmlNodeSelector and IXmlNodeSerializer ones above, and the call is made through
    /// it.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("F931A4CB-308D-4760-A1D5-43B67450AC7E")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0300:Simplify collection initialization", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0305:Simplify collection initialization", Justification = "Generated code.")]
    internal interface IXmlText : global::Windows.Data.Xml.Dom.IXmlText, global::Windows.Data.Xml.Dom.IXmlCharacterData, global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer
    {
        /// <summary>
        /// SplitText passes the uint offset through unchanged, with the object reference for
        /// IXmlText, to IXmlTextMethods, which returns the second part of the text as an IXmlText.
        /// </summary>
        unsafe global::Windows.Data.Xml.Dom.IXmlText global::Windows.Data.Xml.Dom.IXmlText.SplitText(uint offset)
        {
            return IXmlTextMethods.SplitText(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlText).TypeHandle),offset);
        }
        /// <summary>
        /// Casting to IWinRTObject first and then to the base interface makes the cast go through
        /// the dynamic interface lookup, so the member runs on the object's own IXmlCharacterData
        /// implementation and does not call back into this method.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.SubstringData(uint offset, uint count)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).SubstringData(offset, count);
        }
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.AppendData(string data)
        {
            ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).AppendData(data);
        }
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.InsertData(uint offset, string data)
        {
            ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).InsertData(offset, data);
        }
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.DeleteData(uint offset, uint count)
        {
            ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).DeleteData(offset, count);
        }
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.ReplaceData(uint offset, uint count, string data)
        {
            ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).ReplaceData(offset, count, data);
        }
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.Data
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).Data;
            }
            set
            {
                ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).Data = value;
            }
        }
        uint global::Windows.Data.Xml.Dom.IXmlCharacterData.Length
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlCharacterData)(global::WinRT.IWinRTObject)this).Length;
            }
        }
        /// <summary>
        /// The IXmlNode members, from HasChildNodes down to PreviousSibling, all forward in the
        /// same way through a cast to the projected IXmlNode. They add no checks of their own, so
        /// null arguments and bad child nodes are handled by that implementation.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes()
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).HasChildNodes();
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).InsertBefore(newChild, referenceChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).ReplaceChild(newChild, referenceChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).RemoveChild(childNode);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).AppendChild(newChild);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).CloneNode(deep);
        }
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize()
        {
            ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).Normalize();
        }
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).Attributes;
            }
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).ChildNodes;
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).FirstChild;
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).LastChild;
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).LocalName;
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NamespaceUri;
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NextSibling;
            }
        }
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NodeName;
            }
        }
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NodeType;
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NodeValue;
            }
            set
            {
                ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).NodeValue = value;
            }
        }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).OwnerDocument;
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).ParentNode;
            }
        }
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).Prefix;
            }
            set
            {
                ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).Prefix = value;
            }
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNode)(global::WinRT.IWinRTObject)this).PreviousSibling;
            }
        }
        /// <summary>
        /// These selector members forward to the IXmlNodeSelector implementation at the top of this
        /// file. That implementation resolves its own IXmlNodeSelector reference instead of the
        /// IXmlText one.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(global::WinRT.IWinRTObject)this).SelectSingleNode(xpath);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(global::WinRT.IWinRTObject)this).SelectNodes(xpath);
        }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(global::WinRT.IWinRTObject)this).SelectSingleNodeNS(xpath, namespaces);
        }
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces)
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(global::WinRT.IWinRTObject)this).SelectNodesNS(xpath, namespaces);
        }
        /// <summary>
        /// Forwards through the IXmlNodeSerializer implementation above, which then calls
        /// IXmlNodeSerializerMethods with the serializer's own interface reference.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml()
        {
            return ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(global::WinRT.IWinRTObject)this).GetXml();
        }
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get
            {
                return ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(global::WinRT.IWinRTObject)this).InnerText;
            }
            set
            {
                ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(global::WinRT.IWinRTObject)this).InnerText = value;
            }
        }

        /// <summary>
        /// A separate static from the ones in the other interfaces, shared by every object that
        /// uses IXmlText.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Native entry for SplitText. The offset arrives as a plain uint and needs no conversion.
        /// The out slot is cleared before the call, and the returned text node is marshaled as an
        /// IXmlText interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SplitText_0(global::System.IntPtr thisPtr, uint offset, global::System.IntPtr* secondPart)
        {
            global::Windows.Data.Xml.Dom.IXmlText ____secondPart = default;
            *secondPart = default;
            try
            {
                // FindObject is typed to IXmlText, so thisPtr has to point to a managed object
                // that implements that interface for the call to succeed.
                ____secondPart = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlText>(thisPtr).SplitText(offset);
                *secondPart = global::WinRT.MarshalInterface<global::Windows.Data.Xml.Dom.IXmlText>.FromManaged(____secondPart);
            }
            catch (global::System.Exception __ex)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__ex);
                return global::WinRT.ExceptionHelpers.GetHRForException(__ex);
            }
            return 0;
        }
    }
}
namespace ABI.Windows.Data.Xml.Dom
{
    /// <summary>
    /// Static marshaling helpers for the XmlAttribute runtime class. Every helper builds its
    /// interface ID from the helper type of IXmlAttribute, so native pointers passed out always
    /// point to that interface.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    internal struct XmlAttribute
    {
        /// <summary>
        /// Returns null for a null attribute and makes no native reference in that case. Otherwise
        /// it wraps the object for the IXmlAttribute interface ID, and the caller must later
        /// release the result with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Data.Xml.Dom.XmlAttribute obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlAttribute>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlAttribute))), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own. The helpers in this struct
        /// call it only after ruling out null, or through the array helper with each element.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Data.Xml.Dom.XmlAttribute obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlAttribute))), true);

        /// <summary>
        /// A null reference gives IntPtr.Zero, so null attributes reach native code as a null
        /// pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Converts with the projected class's own FromAbi, then casts the result to XmlAttribute.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlAttribute FromAbi(IntPtr thisPtr) => (global::Windows.Data.Xml.Dom.XmlAttribute)global::Windows.Data.Xml.Dom.XmlAttribute.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference to the caller, so the pointer returned here is not
        /// released by this method and must be freed with DisposeAbi or by the native side. A null
        /// attribute gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Data.Xml.Dom.XmlAttribute obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each array element is marshaled through CreateMarshaler2 by the lambda. The resulting
        /// MarshalerArray must be released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.MarshalerArray CreateMarshalerArray(global::Windows.Data.Xml.Dom.XmlAttribute[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.GetAbiArray(box);
        /// <summary>
        /// Each native pointer in the boxed array is converted back with this struct's FromAbi, so
        /// the elements come back as XmlAttribute objects.
        /// </summary>
        public static unsafe global::Windows.Data.Xml.Dom.XmlAttribute[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero and the other
        /// entries become detached references owned by the receiver.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.Data.Xml.Dom.XmlAttribute[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// The release helpers delegate to MarshalInspectable&lt;object&gt; or
        /// MarshalInterfaceHelper. Call each one only on what the matching create or FromManaged
        /// helper produced.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlAttribute>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same set of helpers as XmlAttribute, but for XmlCDataSection. The interface ID comes from
    /// the helper type of IXmlCDataSection, so native pointers point to that interface.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    internal struct XmlCDataSection
    {
        /// <summary>
        /// Gives null for a null section. Otherwise it wraps the object for the IXmlCDataSection
        /// interface ID, to be released later with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Data.Xml.Dom.XmlCDataSection obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlCDataSection>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlCDataSection))), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Data.Xml.Dom.XmlCDataSection obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlCDataSection))), true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Windows.Data.Xml.Dom.XmlCDataSection FromAbi(IntPtr thisPtr) => (global::Windows.Data.Xml.Dom.XmlCDataSection)global::Windows.Data.Xml.Dom.XmlCDataSection.FromAbi(thisPtr);
        /// <summary>
        /// Ownership of the detached pointer passes to the caller, as in XmlAttribute.FromManaged.
        /// A null section gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.Data.Xml.Dom.XmlCDataSection obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.MarshalerArray CreateMarshalerArray(global::Windows.Data.Xml.Dom.XmlCDataSection[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt with this struct's FromAbi, which casts the projected class's
        /// FromAbi result to XmlCDataSection.
        /// </summary>
        public static unsafe global::Windows.Data.Xml.Dom.XmlCDataSection[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.Data.Xml.Dom.XmlCDataSection[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Release paths mirror those of XmlAttribute and depend on the matching create or
        /// FromManaged helper having produced the value being released.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Data.Xml.Dom.XmlCDataSection>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
