/*
 * Wraps a native Windows Runtime XML comment node so .NET code can use it through the
 * IXmlCharacterData, IXmlNode, IXmlNodeSerializer and IXmlNodeSelector interfaces. The constructor
 * stores the object's IXmlComment reference in _inner. Each other interface reference is obtained
 * lazily by querying that native object for the interface's IID, then cached in a volatile field
 * on first use. Public members forward to the static methods of the matching
 * ABI.Windows.Data.Xml.Dom *Methods class, passing the cached reference. Equality and hashing use
 * the native pointer of the default interface, and ICustomQueryInterface passes requests other
 * than IInspectable on to the native object.
 */
namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// The attributes link the class to ABI.Windows.Data.Xml.Dom.XmlComment for marshaling. They
    /// name IXmlComment as its projected default interface and _inner as the field holding its
    /// object reference. They also mark the type as supported from Windows 10.0.10240.0 on.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Data.Xml.Dom.XmlComment))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlComment))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed class XmlComment : global::Windows.Data.Xml.Dom.IXmlCharacterData, global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Data.Xml.Dom.XmlComment>
    {
        /// <summary>
        /// Holds the native object's IXmlComment reference, set once in the constructor. It backs
        /// IWinRTObject.NativeObject, ThisPtr and equality, and each lazy interface query below is
        /// made through it via NativeObject.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily filled per-interface references. Each starts null and is published once by its
        /// Make method through Interlocked.CompareExchange. Being volatile, a reference written by
        /// one thread is seen by the null checks in the accessor properties on other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Both dictionaries are created on first access by their Make methods and handed to the
        /// interop layer through the IWinRTObject members, keyed by .NET type handle.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer of the default interface. Equality and GetHashCode both read it, so
        /// separate wrappers holding the same pointer compare equal and hash alike.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The default interface needs no query or cache, because the constructor already converted
        /// the incoming reference to IXmlComment.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlComment => _inner;

        /// <summary>
        /// Queries the native object for IXmlCharacterData, using the IID taken from the
        /// interface's helper type. The result is stored only if the field is still null. If two
        /// threads race, both queries run, but only the first stored reference is kept, and both
        /// callers return that one, so every member shares a single reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData;
        }

        /// <summary>
        /// Reads the cached field first, so the native query runs only while the field is still
        /// null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData => ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData();

        /// <summary>
        /// Same first-writer-wins pattern, for IXmlNode. The child, sibling, parent, owner and name
        /// members all go through this reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNode)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();

        /// <summary>
        /// Same pattern, for IXmlNodeSerializer, used only by GetXml and InnerText.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();

        /// <summary>
        /// Same pattern, for IXmlNodeSelector, used only by the four XPath selection methods.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();

        private global::Windows.Data.Xml.Dom.IXmlComment _default { get => null; }

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler. Any other pointer goes to
        /// MarshalInspectable, which yields the managed XmlComment for that native object.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlComment FromAbi(nint thisPtr) => thisPtr != global::System.IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlComment>.FromAbi(thisPtr) : null;

        /// <summary>
        /// objRef may refer to any interface of the object. As queries it for IXmlComment by IID,
        /// and that result becomes _inner, so later equality compares the queried pointer, not
        /// objRef's own.
        /// </summary>
        internal XmlComment(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlComment))));

        /// <summary>
        /// Null operands count as IntPtr.Zero, so null == null is true, while null compared with a
        /// live wrapper whose pointer is non-zero is false. Two distinct wrapper objects are equal
        /// when their IXmlComment pointers match.
        /// </summary>
        public static bool operator ==(XmlComment x, XmlComment y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(XmlComment x, XmlComment y) => !(x == y);
        public bool Equals(global::Windows.Data.Xml.Dom.XmlComment other) => this == other;
        /// <summary>
        /// Both Equals overloads route through operator ==, so they follow the same pointer
        /// comparison. An argument of any other type gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Data.Xml.Dom.XmlComment that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps equal wrappers consistent as
        /// dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports to the interop layer that this wrapper can hand out its native object, which
        /// NativeObject supplies from _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Same race handling as the interface references. A losing thread's new dictionary is
        /// dropped, and both callers get the one stored in the field, so no cached entry ends up in
        /// a discarded dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same creation pattern as MakeQueryInterfaceCache, for the per-type data dictionary
        /// exposed as AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards offset and count unchanged to the native IXmlCharacterData. Being uint, neither
        /// can be negative, and no bounds check against Length is done here.
        /// </summary>
        public string SubstringData(uint offset, uint count)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.SubstringData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);

        }

        /// <summary>
        /// Explicit IXmlCharacterData methods delegate to the public ones, so a change made to a
        /// public method also reaches callers that go through the interface.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.SubstringData(uint offset, uint count)
        {
            return SubstringData(offset, count);
        }
        /// <summary>
        /// The string goes to the native node as given. Nothing is kept in this wrapper, and Data
        /// and Length are reread from the native side on every access, so they reflect this edit at
        /// once.
        /// </summary>
        public void AppendData(string data)
        {
            ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.AppendData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, data);

        }

        void global::Windows.Data.Xml.Dom.IXmlCharacterData.AppendData(string data)
        {
            AppendData(data);
        }
        public void InsertData(uint offset, string data)
        {
            ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.InsertData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, data);

        }

        void global::Windows.Data.Xml.Dom.IXmlCharacterData.InsertData(uint offset, string data)
        {
            InsertData(offset, data);
        }
        public void DeleteData(uint offset, uint count)
        {
            ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.DeleteData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);

        }

        void global::Windows.Data.Xml.Dom.IXmlCharacterData.DeleteData(uint offset, uint count)
        {
            DeleteData(offset, count);
        }
        /// <summary>
        /// Replacement is a single native call with offset, count and new text, not a DeleteData
        /// followed by an InsertData issued from here.
        /// </summary>
        public void ReplaceData(uint offset, uint count, string data)
        {
            ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.ReplaceData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count, data);

        }

        void global::Windows.Data.Xml.Dom.IXmlCharacterData.ReplaceData(uint offset, uint count, string data)
        {
            ReplaceData(offset, count, data);
        }

        /// <summary>
        /// Explicit interface properties call the ABI methods directly instead of the public
        /// properties. A change to the public Data or Length therefore needs the same change here
        /// to keep both paths alike.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.Data
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, value);
            }
        }

        /// <summary>
        /// Length is read from the native node on each call and not cached, so it follows any
        /// AppendData, InsertData, DeleteData or ReplaceData made before it.
        /// </summary>
        uint global::Windows.Data.Xml.Dom.IXmlCharacterData.Length
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
            }
        }
        /// <summary>
        /// Node-tree operations use the IXmlNode reference. The first such call triggers the
        /// IXmlNode query if no earlier member has done so.
        /// </summary>
        public bool HasChildNodes()
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        }

        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes()
        {
            return HasChildNodes();
        }
        /// <summary>
        /// newChild and referenceChild are passed to the ABI layer unchanged, and the result is
        /// typed only as IXmlNode.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return InsertBefore(newChild, referenceChild);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return ReplaceChild(newChild, referenceChild);
        }
        /// <summary>
        /// The removed node comes back as IXmlNode from the native call. This wrapper keeps no list
        /// of children, so ChildNodes, FirstChild and LastChild are always read fresh afterwards.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            return RemoveChild(childNode);
        }
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            return AppendChild(newChild);
        }
        /// <summary>
        /// deep is passed through unchanged, and the copy is returned typed as IXmlNode rather than
        /// XmlComment.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep)
        {
            return CloneNode(deep);
        }
        public void Normalize()
        {
            ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        }

        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize()
        {
            Normalize();
        }

        /// <summary>
        /// Each explicit IXmlNode property calls the ABI getter itself and duplicates a public
        /// property further down, so the two must be kept in step.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// LocalName, NamespaceUri, NodeValue and Prefix are typed object to match the interface,
        /// so callers cast the value they read.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        /// <summary>
        /// The owner comes back typed as XmlDocument, not as an IXmlNode, following the interface's
        /// declared type.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }
        /// <summary>
        /// Serialization uses the IXmlNodeSerializer reference, which is queried on first use.
        /// </summary>
        public string GetXml()
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);

        }

        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml()
        {
            return GetXml();
        }

        /// <summary>
        /// Setting InnerText goes through the serializer interface, a different native interface
        /// from the Data setter on IXmlCharacterData.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
            }
        }
        /// <summary>
        /// The XPath string is neither parsed nor checked here. It goes straight to the native
        /// selector through the IXmlNodeSelector reference.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath)
        {
            return SelectSingleNode(xpath);
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);

        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath)
        {
            return SelectNodes(xpath);
        }
        /// <summary>
        /// The NS variants take the namespace declarations as object and pass them, together with
        /// the XPath string, to the ABI layer untouched.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces)
        {
            return SelectSingleNodeNS(xpath, namespaces);
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces)
        {
            return ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);

        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces)
        {
            return SelectNodesNS(xpath, namespaces);
        }

        /// <summary>
        /// Public properties mirror the explicit interface ones. Both call the same ABI getter with
        /// the same cached reference, so either path returns the native node's current value.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Data and Length use IXmlCharacterData while their neighbours use IXmlNode or
        /// IXmlNodeSerializer, so the first read of either may trigger its own interface query.
        /// </summary>
        public string Data
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, value);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Same native InnerText as the explicit IXmlNodeSerializer property, read and written
        /// through the same cached serializer reference.
        /// </summary>
        public string InnerText
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode LastChild
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Public twin of the explicit Length, calling the same ABI getter, so both report the same
        /// native count.
        /// </summary>
        public uint Length
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
            }
        }

        public object LocalName
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public object NamespaceUri
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public string NodeName
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.NodeType NodeType
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Reading and writing both go through IXmlNode, and the value is passed as object without
        /// conversion in this class.
        /// </summary>
        public object NodeValue
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public object Prefix
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling
        {
            get
            {
                return ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can make the
        /// first branch return NotHandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers interface requests that reach this managed object by forwarding them to the
        /// wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so it holds a value on the early NotHandled return.
            ppv = default;
            // IInspectable requests are left NotHandled, so the runtime answers them itself and
            // they are not forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or above is a success code, in which
            // case ppv holds the pointer it obtained. A failure code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
