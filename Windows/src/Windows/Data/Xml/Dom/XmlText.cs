/*
 * Wraps a native text node of the Windows XML DOM as a .NET object. Every DOM method and property
 * passes a native interface reference and its arguments to a static helper under the ABI namespace
 * and returns what that helper returns, keeping no node data on the managed side. The IXmlText
 * reference is obtained once in the constructor and kept in _inner. References for the
 * character-data, node, serializer and selector interfaces are queried on first use and cached in
 * volatile fields. Equality and hashing use the native pointer held by _inner, and the COM query
 * hook falls back to asking the native object for interfaces it does not otherwise handle.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable enable
namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// A sealed wrapper whose only instance state is native references and lookup caches, so two
    /// wrappers holding the same native IXmlText pointer compare equal. The attributes link it to
    /// its ABI helper type, to the IXmlText interface it projects, and to the _inner field that
    /// holds the object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlText))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlText))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class XmlText : global::Windows.Data.Xml.Dom.IXmlText, global::Windows.Data.Xml.Dom.IXmlCharacterData, global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlText>
    {
        /// <summary>
        /// The native object, already narrowed to IXmlText by the constructor. It serves both as
        /// the IXmlText reference and as the IWinRTObject native object from which the other
        /// interfaces are queried.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily filled per-interface references, where null means not yet queried. They are
        /// volatile so a thread that reads a non-null value sees the published reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_Windows_Data_Xml_Dom_IXmlCharacterData;
private volatile global::WinRT.IObjectReference ___objRef_Windows_Data_Xml_Dom_IXmlNode;
private volatile global::WinRT.IObjectReference ___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer;
private volatile global::WinRT.IObjectReference ___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Maps a .NET type handle to an interface reference. It is created on first access and
        /// exposed only through IWinRTObject.QueryInterfaceCache; this class never reads or writes
        /// entries itself.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type extra data, created lazily by MakeAdditionalTypeData and exposed only through
        /// IWinRTObject.AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer used by ==, Equals and GetHashCode. It comes from _inner, and the
        /// NativeObject branch reads that same field. In ==, a null wrapper counts as pointer zero,
        /// so two nulls are equal and equal pointers give equal hashes.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.Data.Xml.Dom.IXmlText _default => null;
        /// <summary>
        /// No query is needed here, because the constructor already narrowed _inner to IXmlText.
        /// </summary>
        private WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlText => _inner;
/// <summary>
/// Returns the cached reference when it is set and otherwise queries it. After the first query,
/// every later read takes the fast path.
/// </summary>
private WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlCharacterData => ___objRef_Windows_Data_Xml_Dom_IXmlCharacterData ?? Make___objRef_Windows_Data_Xml_Dom_IXmlCharacterData();

/// <summary>
/// Queries the native object for IXmlCharacterData using the IID derived from the interface's
/// helper type. CompareExchange then stores the result only if the field is still null. If two
/// threads race, both query, only the first result is stored, and the other is dropped.
/// </summary>
private WinRT.IObjectReference Make___objRef_Windows_Data_Xml_Dom_IXmlCharacterData()
{
    Interlocked.CompareExchange(ref ___objRef_Windows_Data_Xml_Dom_IXmlCharacterData, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData).GetHelperType())), null);
    // Reads the field back instead of returning the local query result, so every caller gets the
    // one reference that won the race.
    return ___objRef_Windows_Data_Xml_Dom_IXmlCharacterData;
}
/// <summary>
/// Same lazy pattern, for IXmlNode, which is used by all node navigation, tree-editing and
/// node-property members.
/// </summary>
private WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNode => ___objRef_Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_Windows_Data_Xml_Dom_IXmlNode();

private WinRT.IObjectReference Make___objRef_Windows_Data_Xml_Dom_IXmlNode()
{
    Interlocked.CompareExchange(ref ___objRef_Windows_Data_Xml_Dom_IXmlNode, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNode).GetHelperType())), null);
    return ___objRef_Windows_Data_Xml_Dom_IXmlNode;
}
/// <summary>
/// Same lazy pattern for IXmlNodeSerializer, used only by GetXml and InnerText.
/// </summary>
private WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer();

private WinRT.IObjectReference Make___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer()
{
    Interlocked.CompareExchange(ref ___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).GetHelperType())), null);
    return ___objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer;
}
/// <summary>
/// Same lazy pattern for IXmlNodeSelector, used only by the four XPath selection methods.
/// </summary>
private WinRT.IObjectReference _objRef_Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector();

private WinRT.IObjectReference Make___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector()
{
    Interlocked.CompareExchange(ref ___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).GetHelperType())), null);
    return ___objRef_Windows_Data_Xml_Dom_IXmlNodeSelector;
}
        
        /// <summary>
        /// Creates a <see cref="XmlText"/> from a native COM object pointer.
        /// </summary>
        /// <param name="thisPtr">The native COM object pointer.</param>
        /// <returns>The object instance, or <see langword="null"/> if <paramref name="thisPtr"/> is <see langword="null"/>.</returns>
        public static global::Windows.Data.Xml.Dom.XmlText FromAbi(nint thisPtr)
        {
            // A zero pointer yields null without calling the marshaler, so a missing native node
            // maps to a null wrapper.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            // Non-zero pointers are converted by MarshalInspectable for XmlText.
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlText>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates a <see cref="XmlText"/> from a <see cref="WinRT.IObjectReference"/>.
        /// </summary>
        /// <param name="objRef">The <see cref="WinRT.IObjectReference"/> instance to wrap.</param>
        internal XmlText(WinRT.IObjectReference objRef)
        {
            // Stores the result of narrowing to IXmlText by IID, not objRef itself. That is why
            // the IXmlText reference needs no further query later.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlText).GetHelperType()));
        }
        /// <summary>
        /// Returns a value indicating whether two specified instances of <see cref="XmlText"/> are equal.
        /// </summary>
        /// <param name="x">The first value to compare.</param>
        /// <param name="y">The second value to compare.</param>
        /// <returns>true if the two values are equal; otherwise, false.</returns>
        public static bool operator ==(XmlText x, XmlText y) => (x is not null ? x.ThisPtr : IntPtr.Zero) == (y is not null ? y.ThisPtr : IntPtr.Zero);
        /// <summary>
        /// Returns a value indicating whether two specified instances of <see cref="XmlText"/> are not equal.
        /// </summary>
        /// <param name="x">The first value to compare.</param>
        /// <param name="y">The second value to compare.</param>
        /// <returns>true if the two values are not equal; otherwise, false.</returns>
        public static bool operator !=(XmlText x, XmlText y) => !(x == y);
        /// <inheritdoc/>
        public bool Equals(XmlText other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is XmlText other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that the native object can be unwrapped. NativeObject hands out _inner, the same
        /// reference that the lazy queries and GetInterface start from.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Installs at most one dictionary: CompareExchange sets the field only while it is null,
        /// and re-reading the field makes racing callers share the installed one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Skips the CompareExchange once the dictionary exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern, for the additional type data map.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Splits this text node at offset by passing the IXmlText reference and the offset to the
        /// ABI helper. No range check on offset is made here, and the new node comes back typed as
        /// IXmlText.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlText SplitText(uint offset)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlTextMethods.SplitText(_objRef_Windows_Data_Xml_Dom_IXmlText, offset);
        }
        
        /// <summary>
        /// Explicit IXmlText implementation that forwards to the public method. The explicit
        /// methods below forward the same way, so changing a public method also changes its
        /// interface path.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlText global::Windows.Data.Xml.Dom.IXmlText.SplitText(uint offset)
        {
            return SplitText(offset);
        }

/// <summary>
/// Reads count characters starting at offset through the IXmlCharacterData reference, which is
/// queried on first use. Offset and count reach the helper unchecked.
/// </summary>
public string SubstringData(uint offset, uint count)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.SubstringData(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
}

string global::Windows.Data.Xml.Dom.IXmlCharacterData.SubstringData(uint offset, uint count)
{
    return SubstringData(offset, count);
}

/// <summary>
/// Appends to the node's character data through the same character-data reference.
/// </summary>
public void AppendData(string data)
{
    global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.AppendData(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, data);
}

void global::Windows.Data.Xml.Dom.IXmlCharacterData.AppendData(string data)
{
    AppendData(data);
}

/// <summary>
/// Passes offset and the text to insert straight to the helper.
/// </summary>
public void InsertData(uint offset, string data)
{
    global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.InsertData(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, offset, data);
}

void global::Windows.Data.Xml.Dom.IXmlCharacterData.InsertData(uint offset, string data)
{
    InsertData(offset, data);
}

/// <summary>
/// Passes offset and count straight to the helper, with no clamping here.
/// </summary>
public void DeleteData(uint offset, uint count)
{
    global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.DeleteData(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
}

void global::Windows.Data.Xml.Dom.IXmlCharacterData.DeleteData(uint offset, uint count)
{
    DeleteData(offset, count);
}

/// <summary>
/// Replaces count characters at offset with data; all work is done by the helper.
/// </summary>
public void ReplaceData(uint offset, uint count, string data)
{
    global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.ReplaceData(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, offset, count, data);
}

void global::Windows.Data.Xml.Dom.IXmlCharacterData.ReplaceData(uint offset, uint count, string data)
{
    ReplaceData(offset, count, data);
}
/// <summary>
/// Explicit properties call the ABI helpers directly rather than the matching public properties, so
/// the two paths must be edited together.
/// </summary>
string global::Windows.Data.Xml.Dom.IXmlCharacterData.Data
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData);
    set => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, value);
}
/// <summary>
/// Character count as reported through the helper on every access; nothing is cached.
/// </summary>
uint global::Windows.Data.Xml.Dom.IXmlCharacterData.Length
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData);
}

/// <summary>
/// The first IXmlNode member to run triggers the lazy IXmlNode query, and every later node member
/// reuses the cached reference.
/// </summary>
public bool HasChildNodes()
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}

bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes()
{
    return HasChildNodes();
}

/// <summary>
/// Hands both nodes to the helper along with the IXmlNode reference; the returned node is whatever
/// the helper returns.
/// </summary>
public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
{
    return InsertBefore(newChild, referenceChild);
}

public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
{
    return ReplaceChild(newChild, referenceChild);
}

public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, childNode);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
{
    return RemoveChild(childNode);
}

/// <summary>
/// This wrapper holds no child list, so nothing here needs updating after the helper call.
/// </summary>
public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_Windows_Data_Xml_Dom_IXmlNode, newChild);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
{
    return AppendChild(newChild);
}

/// <summary>
/// The deep flag goes to the helper unchanged, and the copy comes back typed as IXmlNode, not
/// XmlText.
/// </summary>
public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_Windows_Data_Xml_Dom_IXmlNode, deep);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep)
{
    return CloneNode(deep);
}

/// <summary>
/// Takes no arguments and returns nothing; the whole call is the helper invocation.
/// </summary>
public void Normalize()
{
    global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}

void global::Windows.Data.Xml.Dom.IXmlNode.Normalize()
{
    Normalize();
}
/// <summary>
/// Each explicit IXmlNode getter below reads through the helper on every access, so values reflect
/// the node at the time of the call.
/// </summary>
global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
/// <summary>
/// LocalName, NamespaceUri, NodeValue and Prefix are typed as object rather than string, both here
/// and on the public properties.
/// </summary>
object global::Windows.Data.Xml.Dom.IXmlNode.LocalName
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
string global::Windows.Data.Xml.Dom.IXmlNode.NodeName
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
/// <summary>
/// NodeValue and Prefix are the only IXmlNode properties with setters, and both pass the value
/// through unchanged.
/// </summary>
object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode);
    set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
}
global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}
object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode);
    set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
}
global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
}

/// <summary>
/// Serialization uses the IXmlNodeSerializer reference, which is queried on the first use of GetXml
/// or InnerText.
/// </summary>
public string GetXml()
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
}

string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml()
{
    return GetXml();
}
/// <summary>
/// The setter passes the string to the helper unchanged.
/// </summary>
string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
{
    get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
    set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
}

/// <summary>
/// The XPath selection methods pass the expression string through the IXmlNodeSelector reference
/// without validating it.
/// </summary>
public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath)
{
    return SelectSingleNode(xpath);
}

public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
}

global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath)
{
    return SelectNodes(xpath);
}

/// <summary>
/// The NS variants also pass the namespaces argument through unchanged, as an object.
/// </summary>
public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
}

global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces)
{
    return SelectSingleNodeNS(xpath, namespaces);
}

public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces)
{
    return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
}

global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces)
{
    return SelectNodesNS(xpath, namespaces);
}

        
        /// <summary>
        /// The public properties mirror the explicit interface properties above, calling the same
        /// helpers with the same references rather than going through the interfaces.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary>
        /// Data and Length read through the character-data reference, while InnerText reads through
        /// the serializer reference, so they may trigger different lazy queries.
        /// </summary>
        public string Data
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData, value);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public string InnerText
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode LastChild
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public uint Length
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_Windows_Data_Xml_Dom_IXmlCharacterData);
        }
        public object LocalName
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public object NamespaceUri
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public string NodeName
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public global::Windows.Data.Xml.Dom.NodeType NodeType
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public object NodeValue
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
        }
        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        public object Prefix
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode);
            set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_Windows_Data_Xml_Dom_IXmlNode, value);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling
        {
            get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_Windows_Data_Xml_Dom_IXmlNode);
        }
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can stop the
        /// native lookup early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// COM interface lookup hook for this wrapper. ppv is zeroed first so the IInspectable path
        /// returns a zero pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // This is a projected type.
            if (IsOverridableInterface(iid) ||
                WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // NotHandled lets the runtime answer IInspectable itself instead of the native
                // object.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // We are not aggregated but we are still wrapping a native COM object which may either:
            // - inherit from more than just Object (e.g.) A : Object, IFoo
            // - be separated into a different object because it's from a different runtime (e.g. Object from .NET)
            // In either case, we need to use as to get an interface that represents types from
            // the native COM object which are not projected. All projected types are already
            // handled through IDynamicInterfaceCastable.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT from TryAs counts as success, and ppv then holds the
                // pointer it produced.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed query falls back to the runtime's own interface handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
