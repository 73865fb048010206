/*
 * Wraps a native Windows Runtime CDATA-section node in a managed class, so .NET code can use it
 * through the XML DOM interfaces for text, character data, node, selector and serializer. The
 * constructor narrows the given object reference to the CDATA interface and stores it in _inner.
 * Each of the other five interfaces gets its own reference, fetched on first use by querying the
 * native object for that interface's IID and then cached. Every public member and its
 * explicit-interface twin forward to the same static helper in the ABI namespace, passing the
 * reference for the interface that declares the member. Equality and hashing follow the native
 * interface pointer rather than the managed wrapper.
 */
namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// These attributes bind the class to its ABI helper type and to IXmlCDataSection as its
    /// projected interface. ObjectReferenceWrapper names _inner as the field that holds the native
    /// object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlCDataSection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IXmlCDataSection))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class XmlCDataSection : global::Windows.Data.Xml.Dom.IXmlText, global::Windows.Data.Xml.Dom.IXmlCharacterData, global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlCDataSection>, global::System.Runtime.InteropServices.ICustomQueryInterface
    {
        /// <summary>
        /// Holds the native object as IXmlCDataSection and is set once, in the constructor.
        /// IWinRTObject.NativeObject returns this field, so every lazily made interface reference
        /// below is queried from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The raw pointer of the CDATA interface. The equality operators and GetHashCode compare
        /// and hash this pointer, so two wrappers over the same native pointer count as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The CDATA interface needs no separate query, because _inner already holds that
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlCDataSection => _inner;
        /// <summary>
        /// Cache for the IXmlText reference, null until SplitText is first used. The field is
        /// volatile, so a thread that reads it sees a reference another thread has fully published.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlText;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlText()
        {
            // Looks up the IID from IXmlText's helper type and queries the native object for it.
            // CompareExchange stores the result only while the field is still null. If two threads
            // race, both query, but only the first result is kept, and the later one is not
            // stored.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlText, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlText)))), null);
            // Reads the field instead of returning the local query result, so every caller,
            // including a thread that lost the race, gets the single stored reference.
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlText;
        }
        /// <summary>
        /// Fast path: returns the cached reference, and calls the Make method only while the field
        /// is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlText => ___objRef_global__Windows_Data_Xml_Dom_IXmlText ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlText();
        /// <summary>
        /// Cache for the IXmlCharacterData reference, used by the data editing members, Data and
        /// Length. It follows the same lazy, race-tolerant pattern as the IXmlText cache.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData()
        {
            // Queries for IXmlCharacterData's IID and publishes the result only if no other thread
            // has stored one first.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlCharacterData)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData => ___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData();
        /// <summary>
        /// Cache for the IXmlNode reference. The tree-navigation and tree-editing members go
        /// through it, so it is likely the most-used of the lazy references.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            // Queries for IXmlNode's IID. CompareExchange keeps the first published reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNode)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
        /// <summary>
        /// Cache for the IXmlNodeSerializer reference, used only by GetXml and InnerText.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            // Queries for IXmlNodeSerializer's IID, and keeps the first reference stored.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
        /// <summary>
        /// Cache for the IXmlNodeSelector reference, used only by the four XPath selection methods.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            // Queries for IXmlNodeSelector's IID, and keeps the first reference stored.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector)))), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
        private global::Windows.Data.Xml.Dom.IXmlCDataSection _default => null;
        /// <summary>
        /// Turns a raw ABI pointer into a managed wrapper. A zero pointer gives null without
        /// reaching the marshaller.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlCDataSection FromAbi(nint thisPtr)
        {
            if(thisPtr == default)
            {
                return null;
            }
            // A non-zero pointer goes to MarshalInspectable, which produces the managed
            // XmlCDataSection for it.
            return global::WinRT.MarshalInspectable<XmlCDataSection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The objRef argument may hold any interface of the native object. As queries it for
        /// IXmlCDataSection's IID, so _inner always holds that interface. A null objRef throws
        /// NullReferenceException here.
        /// </summary>
        internal XmlCDataSection(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlCDataSection))));
        }
        /// <summary>
        /// A null wrapper maps to pointer zero. So two nulls compare equal (0 == 0), and a null
        /// never equals a live wrapper whose pointer is non-zero. Two separate wrappers around the
        /// same native pointer compare equal.
        /// </summary>
        public static bool operator ==(XmlCDataSection x, XmlCDataSection y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(XmlCDataSection x, XmlCDataSection y) => !(x == y);
        /// <summary>
        /// Delegates to the operator, so a null argument is equal only when this wrapper's pointer
        /// is zero.
        /// </summary>
        public bool Equals(XmlCDataSection other) => this == other;
        /// <summary>
        /// The pattern test fails for null and for objects of any other type, so those return false
        /// without comparing pointers.
        /// </summary>
        public override bool Equals(object obj) => obj is XmlCDataSection other && this == other;
        /// <summary>
        /// Hashes the same pointer the operator compares, which keeps equal wrappers in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Per-instance dictionary that the IWinRTObject machinery uses to cache interface
        /// references by managed type. It stays null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the dictionary only while the field is null. A dictionary built by a thread
            // that loses the race is dropped, and both threads return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Every Make method queries through this property, so all interface references are derived
        /// from the CDATA reference in _inner.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created store, keyed by type handle, for extra per-type data requested through
        /// IWinRTObject.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-exchange publication as the query-interface cache: only the first
            // dictionary stored is ever returned.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The explicit and public forms of SplitText are identical. Calling either one triggers
        /// the IXmlText query the first time.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlText global::Windows.Data.Xml.Dom.IXmlText.SplitText(uint offset) => ABI.Windows.Data.Xml.Dom.IXmlTextMethods.SplitText(_objRef_global__Windows_Data_Xml_Dom_IXmlText, offset);
        public global::Windows.Data.Xml.Dom.IXmlText SplitText(uint offset) => ABI.Windows.Data.Xml.Dom.IXmlTextMethods.SplitText(_objRef_global__Windows_Data_Xml_Dom_IXmlText, offset);
        /// <summary>
        /// The offset and count pass straight to the native call and are not checked in this
        /// wrapper. Being uint, they cannot be negative.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.SubstringData(uint offset, uint count) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.SubstringData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
        public string SubstringData(uint offset, uint count) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.SubstringData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
        /// <summary>
        /// Appends to the node's character data through the IXmlCharacterData reference. The string
        /// goes to the helper unchanged.
        /// </summary>
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.AppendData(string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.AppendData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, data);
        public void AppendData(string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.AppendData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, data);
        /// <summary>
        /// Inserts at the given offset. Any range handling is left to the native call.
        /// </summary>
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.InsertData(uint offset, string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.InsertData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, data);
        public void InsertData(uint offset, string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.InsertData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, data);
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.DeleteData(uint offset, uint count) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.DeleteData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
        public void DeleteData(uint offset, uint count) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.DeleteData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count);
        /// <summary>
        /// Passes offset, count and the new text together, so replacing text takes one native call
        /// rather than a delete followed by an insert.
        /// </summary>
        void global::Windows.Data.Xml.Dom.IXmlCharacterData.ReplaceData(uint offset, uint count, string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.ReplaceData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count, data);
        public void ReplaceData(uint offset, uint count, string data) => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.ReplaceData(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, offset, count, data);
        /// <summary>
        /// The explicit Data and Length members match the public ones further down, and use the
        /// same cached reference.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlCharacterData.Data { get => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData); set => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, value); }
        uint global::Windows.Data.Xml.Dom.IXmlCharacterData.Length => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
        /// <summary>
        /// Node queries and edits go through the IXmlNode reference. The first call to any of them
        /// triggers its query.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes() => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public bool HasChildNodes() => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Both nodes are passed as interfaces to the helper, which marshals them. The node the
        /// helper returns is handed back unchanged.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
        /// <summary>
        /// The deep flag goes straight to the native clone. The result comes back as a new
        /// IXmlNode, not as an XmlCDataSection.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep) => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize() => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public void Normalize() => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Attributes returns whatever XmlNamedNodeMap the native getter yields. No empty map is
        /// built here.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Public Data reads and writes the text through IXmlCharacterData. The value is fetched on
        /// every access and never cached in managed code.
        /// </summary>
        public string Data { get => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData); set => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.set_Data(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData, value); }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Serialization members use the separate IXmlNodeSerializer reference, not the IXmlNode
        /// reference.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml() => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        public string GetXml() => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        /// <summary>
        /// The InnerText getter and setter both go through the serializer interface, so setting
        /// text this way bypasses IXmlCharacterData.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText { get => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }
        public string InnerText { get => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode LastChild => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Length is read from the native node on every access, so it reflects edits made through
        /// any wrapper.
        /// </summary>
        public uint Length => ABI.Windows.Data.Xml.Dom.IXmlCharacterDataMethods.get_Length(_objRef_global__Windows_Data_Xml_Dom_IXmlCharacterData);
        /// <summary>
        /// LocalName, NamespaceUri and Prefix are typed as object to match the interface, and are
        /// passed through without conversion.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object LocalName => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public object NamespaceUri => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public string NodeName => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// NodeType comes from the native node and is not fixed to a CDATA value in this class.
        /// </summary>
        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.NodeType NodeType => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// The NodeValue setter passes the object to the native setter as it stands.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue { get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        public object NodeValue { get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix { get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        public object Prefix { get => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling => ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// The XPath string is evaluated natively, relative to this node. The wrapper adds no
        /// parsing or validation of its own.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        /// <summary>
        /// The NS variants also pass the namespaces object as it stands, next to the XPath string.
        /// </summary>
        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces) => ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        /// <summary>
        /// Always returns false here, so the first test in GetInterface comes down to the
        /// IInspectable IID check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Runs when a COM caller queries this managed object for an interface. It decides whether
        /// the native object answers or the runtime's own lookup runs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears the out pointer first, so every NotHandled return leaves ppv as zero.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // Let the runtime handle the IInspectable type.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, where zero or a positive value means success. On success
            // ppv holds the native object's pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failed query falls through to NotHandled, which lets the runtime try its own
            // interface lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
