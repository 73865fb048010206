/*
 * Bridges the WinRT character-data XML node interface in both directions. The static
 * UnmanagedCallersOnly methods are entry points that native callers reach. Each one finds the
 * managed object behind the native pointer, calls the matching member, converts strings to and
 * from HSTRING handles, and turns any exception into an HRESULT. The explicit interface members at
 * the end go the other way: they let a managed wrapper around a native object answer calls.
 * Character-data calls go to IXmlCharacterDataMethods, and inherited node, selector and serializer
 * calls are recast to their own interfaces.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT;

#pragma warning disable

namespace ABI.Windows.Data.Xml.Dom
{
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets an object that implements
    /// IDynamicInterfaceCastable be cast to this interface at run time, and the default member
    /// bodies below then run with that object as this. The Guid attribute supplies the interface
    /// identifier.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("132E42AB-4E36-4DF6-B1C8-0CE62FD88B26")]
    internal interface IXmlCharacterData : global::Windows.Data.Xml.Dom.IXmlCharacterData, global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer
    {
        /// <summary>
        /// Static, so one value is shared across every use of this interface; its nint type matches
        /// the size of a native pointer.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// UnmanagedCallersOnly with stdcall means native code calls this directly through a
        /// function pointer and managed code can't call it. Its int result is the HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        unsafe private static int Do_Abi_SubstringData_3(nint thisPtr, uint offset, uint count, nint* data)
        {
            // The output slot is zeroed before any work, so a failure at any later step leaves the
            // native caller reading 0 rather than whatever was in its memory.
            string __data = default;
            *data = default;
            try
            {
                // FindObject resolves thisPtr to the managed implementation. The string result is
                // then converted with MarshalString.FromManaged into a native handle, which is
                // written through the caller's pointer only after the managed call has succeeded.
                __data = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).SubstringData(offset, count);
                (*data) = MarshalString.FromManaged(__data);
            }
            catch (global::System.Exception __exception__)
            {
                // SetErrorInfo records the exception's error information before the HRESULT is
                // returned, so the native side can fetch details beyond the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // No exception may cross the unmanaged boundary, so every failure, whether in
                // FindObject, the member call or marshaling, becomes the HRESULT returned here.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, reached only when the lookup, the call and the marshaling all completed
            // without throwing.
            return 0;
        }

        /// <summary>
        /// Has no output pointer, so there is nothing to pre-clear. The incoming HSTRING is read
        /// with MarshalString.FromAbi and handed to AppendData as a managed string.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_AppendData_4(nint thisPtr, nint data)
        {
            try
            {
                // The string conversion is inside the try, so a marshaling failure is reported as
                // an HRESULT like any other exception.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).AppendData(MarshalString.FromAbi(data));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Passes offset through unchanged as a uint together with the converted string. Any range
        /// checking is left to the managed InsertData implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_InsertData_5(nint thisPtr, uint offset, nint data)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).InsertData(offset, MarshalString.FromAbi(data));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Takes only numbers, so no string marshaling is needed. Offset and count reach DeleteData
        /// unchanged, and any exception it throws becomes the HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_DeleteData_6(nint thisPtr, uint offset, uint count)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).DeleteData(offset, count);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Combines the two previous shapes: offset and count pass straight through and data is
        /// converted from its HSTRING before ReplaceData is called.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_ReplaceData_7(nint thisPtr, uint offset, uint count, nint data)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).ReplaceData(offset, count, MarshalString.FromAbi(data));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Property setter: the native value handle is converted to a managed string and assigned
        /// to Data.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Data_1(nint thisPtr, nint value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).Data = MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Property getter, shaped like SubstringData: the output is cleared first, then filled
        /// with a new HSTRING made from Data.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        unsafe private static int Do_Abi_get_Data_0(nint thisPtr, nint* value)
        {
            string __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).Data;
                (*value) = MarshalString.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Length is a plain uint, so it is copied through the pointer with no conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        unsafe private static int Do_Abi_get_Length_2(nint thisPtr, uint* value)
        {
            // The output is zeroed before the call, so a caller that ignores a failing HRESULT
            // reads 0.
            uint __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Data.Xml.Dom.IXmlCharacterData>(thisPtr).Length;
                (*value) = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Each of these members looks up the object reference for the IXmlCharacterData type
        /// handle through IWinRTObject and passes it, with the arguments, to the static helper that
        /// makes the native call.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.SubstringData(uint offset, uint count) => IXmlCharacterDataMethods.SubstringData(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), offset, count);
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.AppendData(string data) => IXmlCharacterDataMethods.AppendData(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), data);
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.InsertData(uint offset, string data) => IXmlCharacterDataMethods.InsertData(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), offset, data);
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.DeleteData(uint offset, uint count) => IXmlCharacterDataMethods.DeleteData(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), offset, count);
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.ReplaceData(uint offset, uint count, string data) => IXmlCharacterDataMethods.ReplaceData(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), offset, count, data);
        /// <summary>
        /// The getter and setter each look up the object reference separately and call get_Data or
        /// set_Data respectively.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.Data { get => IXmlCharacterDataMethods.get_Data(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle)); set => IXmlCharacterDataMethods.set_Data(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle), value); }
        /// <summary>
        /// Read-only, so only a getter forwards to get_Length.
        /// </summary>
        uint global::Windows.Data.Xml.Dom.IXmlCharacterData.Length => IXmlCharacterDataMethods.get_Length(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).TypeHandle));
        /// <summary>
        /// From here on, the inherited node members cast this through IWinRTObject to the base
        /// interface and call the same member there, so the object's own mapping for IXmlNode
        /// handles the call.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).HasChildNodes();
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).InsertBefore(newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).ReplaceChild(newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).RemoveChild(childNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).AppendChild(newChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).CloneNode(deep);
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).Normalize();
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).Attributes;
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).ChildNodes;
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).FirstChild;
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).LastChild;
        /// <summary>
        /// LocalName, NamespaceUri and Prefix are typed object here, not string, and pass through
        /// uncast.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).LocalName;
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NamespaceUri;
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NextSibling;
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NodeName;
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NodeType;
        /// <summary>
        /// NodeValue is read-write, and both accessors forward to the base interface; the value is
        /// passed on as an object.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue { get => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NodeValue; set => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).NodeValue = value; }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).OwnerDocument;
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).ParentNode;
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix { get => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).Prefix; set => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).Prefix = value; }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => ((global::Windows.Data.Xml.Dom.IXmlNode)(IWinRTObject)this).PreviousSibling;
        /// <summary>
        /// XPath queries are forwarded to IXmlNodeSelector; the NS variants also pass the
        /// namespaces argument unchanged.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(IWinRTObject)this).SelectSingleNode(xpath);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(IWinRTObject)this).SelectNodes(xpath);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(IWinRTObject)this).SelectSingleNodeNS(xpath, namespaces);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => ((global::Windows.Data.Xml.Dom.IXmlNodeSelector)(IWinRTObject)this).SelectNodesNS(xpath, namespaces);
        /// <summary>
        /// Serialization goes through IXmlNodeSerializer, the last base interface in the
        /// declaration list.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(IWinRTObject)this).GetXml();
        /// <summary>
        /// InnerText forwards both its read and its write, and the assigned value reaches the
        /// serializer interface unchanged.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText { get => ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(IWinRTObject)this).InnerText; set => ((global::Windows.Data.Xml.Dom.IXmlNodeSerializer)(IWinRTObject)this).InnerText = value; }
    }
}
