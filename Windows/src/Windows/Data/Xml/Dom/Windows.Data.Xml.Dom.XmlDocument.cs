/*
 * Wraps a native Windows Runtime XML document so managed code can build, query, load, save and
 * serialize an XML DOM through it. Every member forwards to a static helper in the ABI namespace
 * and passes the object reference for the interface that member belongs to. Document members use
 * _inner directly. Node, serializer, selector and load/save members use references queried from
 * the native object on first use and cached in volatile fields. The static load methods go through
 * a statics reference taken from the activation factory, so they need no instance. Equality and
 * hashing compare native pointers, and the custom QueryInterface handling lets native callers
 * reach the interfaces of the wrapped object.
 */
using WinRT;
#pragma warning disable CS0169

namespace Windows.Data.Xml.Dom
{
    /// <summary>
    /// Class for XmlDocument.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlDocument))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IXmlDocument))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class XmlDocument : global::Windows.Data.Xml.Dom.IXmlNode, global::Windows.Data.Xml.Dom.IXmlNodeSelector, global::Windows.Data.Xml.Dom.IXmlNodeSerializer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlDocument>
    {
        /// <summary>
        /// Reference to the native object's document interface, assigned once in the constructor
        /// that takes an object reference. It is the NativeObject from which every lazily cached
        /// interface below is queried, so every instance member depends on it being set.
        /// </summary>
        private global::WinRT.IObjectReference _inner;


        /// <summary>
        /// Lazily queried interface references, one for each non-default interface this class
        /// forwards to. Each stays null until its first use. They are volatile so that a reference
        /// published by one thread through Interlocked.CompareExchange is read as fully set by
        /// other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        /// <summary>
        /// Used by LoadXml and SaveToFileAsync.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO;
        /// <summary>
        /// Used only by the LoadXmlFromBuffer overloads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2;
        /// <summary>
        /// Static because static members are answered by the activation factory, not by any
        /// instance. One cached reference is therefore shared by every XmlDocument and by all calls
        /// to the static load methods.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics;

        /// <summary>
        /// Raw native pointer behind this wrapper. It is used for equality, hashing and
        /// registration with the COM wrappers support.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                // Normally taken from _inner. The fallback reads the pointer through the
                // IWinRTObject view instead.
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }


        /// <summary>
        /// The document interface is the one _inner was queried for in the constructor, so no
        /// further query or cache is needed. The document members below pass _inner straight
        /// through.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocument => _inner;

        /// <summary>
        /// Asks the native object for the IXmlNode interface, using the IID derived from that
        /// interface's helper type. CompareExchange stores the new reference only if the field is
        /// still null. If two threads race, both end up returning the single stored reference, and
        /// the losing thread's freshly queried reference is not kept. The method returns the field
        /// rather than its own query result for that reason.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNode).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNode;
        }
        /// <summary>
        /// Fast path: once the field is set, no native query happens again. This property is the
        /// only way the node members reach the IXmlNode reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNode => ___objRef_global__Windows_Data_Xml_Dom_IXmlNode ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNode();
        /// <summary>
        /// Same publish-once pattern as the node reference, here for the serializer interface
        /// behind GetXml and InnerText.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSerializer).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer();
        /// <summary>
        /// Same pattern, for the selector interface behind the four XPath selection methods.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlNodeSelector).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector => ___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector();
        /// <summary>
        /// Same pattern, for the load/save interface used by LoadXml and SaveToFileAsync.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlDocumentIO).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO => ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO();
        /// <summary>
        /// Same pattern, for the second load interface, which provides the buffer-based
        /// LoadXmlFromBuffer overloads.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlDocumentIO2).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2 => ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2 ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2();

        private global::Windows.Data.Xml.Dom.IXmlDocument _default => null;

        /// <summary>
        /// Creates a <see cref="global::Windows.Data.Xml.Dom.XmlDocument"/>.
        /// </summary>
        public unsafe XmlDocument() : this(global::WinRT.ActivationFactory<XmlDocument>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained constructor has built _inner from the freshly activated
            // native instance. ThisPtr is therefore already available. This step ties this managed
            // wrapper to that pointer in the runtime's COM wrappers support.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes the COM wrappers setup for _inner. It comes after registration so the
            // wrapper is known for the pointer before initialization finishes.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Get the activation factory that implements static interfaces for <see cref="global::Windows.Data.Xml.Dom.XmlDocument"/>.
        /// </summary>
        /// <returns>The registered activation factory.</returns>
        public static I As<I>() => global::WinRT.ActivationFactory<XmlDocument>.AsInterface<I>();

        /// <summary>
        /// Same publish-once pattern as the instance interfaces, but the query goes to the class's
        /// activation factory instead of a native instance. The static methods work without any
        /// XmlDocument being constructed.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics, global::WinRT.ActivationFactory<global::Windows.Data.Xml.Dom.XmlDocument>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlDocumentStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics => ___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics ?? Make___objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics();

        /// <summary>
        /// Starts an asynchronous load from the given URI. It returns an operation that yields a
        /// new XmlDocument, and the first call fetches and caches the statics reference.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Data.Xml.Dom.XmlDocument> LoadFromUriAsync(global::System.Uri uri)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentStaticsMethods.LoadFromUriAsync(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics, uri);
        }
        /// <summary>
        /// Same as the single-argument overload, but also passes loadSettings through to the native
        /// loader.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Data.Xml.Dom.XmlDocument> LoadFromUriAsync(global::System.Uri uri, global::Windows.Data.Xml.Dom.XmlLoadSettings loadSettings)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentStaticsMethods.LoadFromUriAsync(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics, uri, loadSettings);
        }
        /// <summary>
        /// Asynchronous load from a storage file. It shares the statics reference with the URI
        /// overloads.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Data.Xml.Dom.XmlDocument> LoadFromFileAsync(global::Windows.Storage.IStorageFile file)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentStaticsMethods.LoadFromFileAsync(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics, file);
        }
        /// <summary>
        /// File overload that also forwards loadSettings.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Data.Xml.Dom.XmlDocument> LoadFromFileAsync(global::Windows.Storage.IStorageFile file, global::Windows.Data.Xml.Dom.XmlLoadSettings loadSettings)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentStaticsMethods.LoadFromFileAsync(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentStatics, file, loadSettings);
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.Data.Xml.Dom.XmlDocument"/> from the given pointer to a COM object.
        /// </summary>
        /// <param name="thisPtr">Pointer to a COM object.</param>
        /// <returns>A new <see cref="global::Windows.Data.Xml.Dom.XmlDocument"/>.</returns>
        public static global::Windows.Data.Xml.Dom.XmlDocument FromAbi(nint thisPtr)
        {
            // A zero pointer becomes a null wrapper without calling the marshaler. Native APIs
            // that return no document therefore surface as null.
            if (thisPtr == default)
            {
                return default;
            }
            // Any non-zero pointer is handed to the inspectable marshaler, which produces the
            // managed XmlDocument for it.
            return global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlDocument>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlDocument"/> class for the specified object reference.
        /// </summary>
        /// <param name="objRef">A reference to a created native Windows Runtime object.</param>
        internal XmlDocument(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the document interface instead of storing objRef as is. _inner
            // then always refers to IXmlDocument, whichever interface the caller's reference was
            // for. ThisPtr, and so equality, depends on this queried pointer.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Data.Xml.Dom.IXmlDocument).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers, and a null operand counts as a zero pointer. For example, two
        /// wrappers around the same native document interface are equal even as distinct managed
        /// objects. Two nulls compare 0 == 0 and are equal. A null against a live wrapper with
        /// pointer P compares 0 == P and is unequal.
        /// </summary>
        public static bool operator ==(global::Windows.Data.Xml.Dom.XmlDocument x, global::Windows.Data.Xml.Dom.XmlDocument y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Defined as the negation of ==, so both operators agree on every pair, nulls included.
        /// </summary>
        public static bool operator !=(global::Windows.Data.Xml.Dom.XmlDocument x, global::Windows.Data.Xml.Dom.XmlDocument y) => !(x == y);
        /// <summary>
        /// Routes through ==, so IEquatable equality matches the operator exactly.
        /// </summary>
        public bool Equals(XmlDocument other) => this == other;
        /// <summary>
        /// Objects of any other type, and null, are never equal to a document.
        /// </summary>
        public override bool Equals(object obj) => obj is XmlDocument other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares. Wrappers that compare equal therefore
        /// hash alike, which keeps dictionary and set use consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that the native object behind this wrapper can be unwrapped by the runtime.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The runtime's view of the native object is _inner, the document interface reference. It
        /// is the source of every lazy query in this class and of the QueryInterface handling
        /// below.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by runtime type handle, exposed to the WinRT runtime through
        /// IWinRTObject. It is volatile for the same publish-once reason as the interface fields.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Creates the dictionary at most once. CompareExchange keeps the first one stored, and a
        /// racing thread's extra dictionary is dropped before anyone uses it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache or creates it on first access, so instances that never need
        /// it never allocate it.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Second per-instance dictionary for the runtime, keyed by type handle and holding
        /// arbitrary objects. It is created lazily in the same way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Same CompareExchange publish-once step as MakeQueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// This and the other document members through ImportNode go through _inner. None of them
        /// triggers a lazy interface query.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlElement CreateElement(string tagName)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateElement(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, tagName);
        }

        public global::Windows.Data.Xml.Dom.XmlDocumentFragment CreateDocumentFragment()
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateDocumentFragment(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument);
        }

        public global::Windows.Data.Xml.Dom.XmlText CreateTextNode(string data)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateTextNode(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, data);
        }

        public global::Windows.Data.Xml.Dom.XmlComment CreateComment(string data)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateComment(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, data);
        }

        public global::Windows.Data.Xml.Dom.XmlProcessingInstruction CreateProcessingInstruction(string target, string data)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateProcessingInstruction(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, target, data);
        }

        public global::Windows.Data.Xml.Dom.XmlAttribute CreateAttribute(string name)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateAttribute(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, name);
        }

        public global::Windows.Data.Xml.Dom.XmlEntityReference CreateEntityReference(string name)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateEntityReference(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, name);
        }

        /// <summary>
        /// Searches by tag name through the document interface. This differs from SelectNodes,
        /// which goes through the selector interface and takes an XPath expression.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNodeList GetElementsByTagName(string tagName)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.GetElementsByTagName(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, tagName);
        }

        public global::Windows.Data.Xml.Dom.XmlCDataSection CreateCDataSection(string data)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateCDataSection(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, data);
        }

        /// <summary>
        /// The namespace URI is passed as an object, unchanged, to the native call.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlAttribute CreateAttributeNS(object namespaceUri, string qualifiedName)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateAttributeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, namespaceUri, qualifiedName);
        }

        public global::Windows.Data.Xml.Dom.XmlElement CreateElementNS(object namespaceUri, string qualifiedName)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.CreateElementNS(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, namespaceUri, qualifiedName);
        }

        public global::Windows.Data.Xml.Dom.XmlElement GetElementById(string elementId)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.GetElementById(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, elementId);
        }

        /// <summary>
        /// Takes a node from any source through the IXmlNode interface. deep is forwarded to the
        /// native import unchanged.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode ImportNode(global::Windows.Data.Xml.Dom.IXmlNode node, bool deep)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.ImportNode(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument, node, deep);
        }

        /// <summary>
        /// The first call to any node member here queries and caches the IXmlNode reference. Later
        /// node members reuse it.
        /// </summary>
        public bool HasChildNodes()
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.HasChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        /// <summary>
        /// Explicit interface implementations forward to the public methods. Calls through IXmlNode
        /// and calls on the class take the same path.
        /// </summary>
        bool global::Windows.Data.Xml.Dom.IXmlNode.HasChildNodes()
        {
            var __retval = HasChildNodes();
            return __retval;
        }
        /// <summary>
        /// Node-tree edits forward both arguments unchanged to the native node interface. The
        /// returned node comes from the native call.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.InsertBefore(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.InsertBefore(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            var __retval = InsertBefore(newChild, referenceChild);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.IXmlNode ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.ReplaceChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild, referenceChild);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ReplaceChild(global::Windows.Data.Xml.Dom.IXmlNode newChild, global::Windows.Data.Xml.Dom.IXmlNode referenceChild)
        {
            var __retval = ReplaceChild(newChild, referenceChild);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.IXmlNode RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.RemoveChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, childNode);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.RemoveChild(global::Windows.Data.Xml.Dom.IXmlNode childNode)
        {
            var __retval = RemoveChild(childNode);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.IXmlNode AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.AppendChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, newChild);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.AppendChild(global::Windows.Data.Xml.Dom.IXmlNode newChild)
        {
            var __retval = AppendChild(newChild);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.IXmlNode CloneNode(bool deep)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.CloneNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, deep);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.CloneNode(bool deep)
        {
            var __retval = CloneNode(deep);
            return __retval;
        }
        public void Normalize()
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.Normalize(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        }

        void global::Windows.Data.Xml.Dom.IXmlNode.Normalize()
        {
            Normalize();
        }
        /// <summary>
        /// The explicit IXmlNode properties call the ABI helpers directly, not the public
        /// properties further down. Both routes end at the same helper with the same cached node
        /// reference.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlNamedNodeMap global::Windows.Data.Xml.Dom.IXmlNode.Attributes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNode.ChildNodes => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.FirstChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.LastChild => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        object global::Windows.Data.Xml.Dom.IXmlNode.LocalName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        object global::Windows.Data.Xml.Dom.IXmlNode.NamespaceUri => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.NextSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        string global::Windows.Data.Xml.Dom.IXmlNode.NodeName => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.NodeType global::Windows.Data.Xml.Dom.IXmlNode.NodeType => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// Both the getter and the setter go through the node interface. The value is typed as
        /// object and passed through unchanged.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.NodeValue { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }

        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Data.Xml.Dom.IXmlNode.OwnerDocument => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.ParentNode => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);

        /// <summary>
        /// Like NodeValue, a settable property carried as an object and forwarded through the node
        /// interface in both directions.
        /// </summary>
        object global::Windows.Data.Xml.Dom.IXmlNode.Prefix { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value); }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNode.PreviousSibling => global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
        /// <summary>
        /// Serializes through the serializer interface. The first call here, or to InnerText,
        /// triggers that interface's lazy query.
        /// </summary>
        public string GetXml()
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.GetXml(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
        }

        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.GetXml()
        {
            var __retval = GetXml();
            return __retval;
        }

        /// <summary>
        /// Explicit serializer InnerText reaches the same helpers as the public InnerText property.
        /// </summary>
        string global::Windows.Data.Xml.Dom.IXmlNodeSerializer.InnerText { get => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer); set => global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value); }

        /// <summary>
        /// XPath selection goes through the selector interface, queried on first use. The
        /// expression string is passed to the native side as given.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNode(string xpath)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNode(string xpath)
        {
            var __retval = SelectSingleNode(xpath);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodes(string xpath)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath);
        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodes(string xpath)
        {
            var __retval = SelectNodes(xpath);
            return __retval;
        }
        /// <summary>
        /// Namespace-aware form. namespaces is forwarded as an object alongside the XPath
        /// expression.
        /// </summary>
        public global::Windows.Data.Xml.Dom.IXmlNode SelectSingleNodeNS(string xpath, object namespaces)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectSingleNodeNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        }

        global::Windows.Data.Xml.Dom.IXmlNode global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectSingleNodeNS(string xpath, object namespaces)
        {
            var __retval = SelectSingleNodeNS(xpath, namespaces);
            return __retval;
        }
        public global::Windows.Data.Xml.Dom.XmlNodeList SelectNodesNS(string xpath, object namespaces)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSelectorMethods.SelectNodesNS(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSelector, xpath, namespaces);
        }

        global::Windows.Data.Xml.Dom.XmlNodeList global::Windows.Data.Xml.Dom.IXmlNodeSelector.SelectNodesNS(string xpath, object namespaces)
        {
            var __retval = SelectNodesNS(xpath, namespaces);
            return __retval;
        }
        /// <summary>
        /// Parses the given string into this document through the load/save interface, which is
        /// queried on first use.
        /// </summary>
        public void LoadXml(string xml)
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlDocumentIOMethods.LoadXml(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO, xml);
        }

        /// <summary>
        /// Same as LoadXml(string), with loadSettings forwarded to the native parser.
        /// </summary>
        public void LoadXml(string xml, global::Windows.Data.Xml.Dom.XmlLoadSettings loadSettings)
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlDocumentIOMethods.LoadXml(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO, xml, loadSettings);
        }

        /// <summary>
        /// Returns an asynchronous action that writes the document to the file. It shares the
        /// load/save interface reference with LoadXml.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SaveToFileAsync(Windows.Storage.IStorageFile @file)
        {
            return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentIOMethods.SaveToFileAsync(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO, @file);
        }

        /// <summary>
        /// Loads from a buffer through the second load interface, which has its own lazily queried
        /// reference.
        /// </summary>
        public void LoadXmlFromBuffer(Windows.Storage.Streams.IBuffer buffer)
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlDocumentIO2Methods.LoadXmlFromBuffer(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2, buffer);
        }

        /// <summary>
        /// Buffer overload that also forwards loadSettings.
        /// </summary>
        public void LoadXmlFromBuffer(Windows.Storage.Streams.IBuffer buffer, global::Windows.Data.Xml.Dom.XmlLoadSettings loadSettings)
        {
            global::ABI.Windows.Data.Xml.Dom.IXmlDocumentIO2Methods.LoadXmlFromBuffer(_objRef_global__Windows_Data_Xml_Dom_IXmlDocumentIO2, buffer, loadSettings);
        }

        /// <summary>
        /// Public counterpart of the explicit IXmlNode.Attributes. Both call the same helper
        /// through the node reference.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlNamedNodeMap Attributes
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Attributes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlNodeList ChildNodes
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ChildNodes(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Doctype, DocumentElement, DocumentUri and Implementation come from the document
        /// interface in _inner. The node-level properties come from the lazily queried node
        /// interface.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocumentType Doctype
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.get_Doctype(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlElement DocumentElement
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.get_DocumentElement(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument);
            }
        }

        public string DocumentUri
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.get_DocumentUri(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode FirstChild
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_FirstChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlDomImplementation Implementation
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlDocumentMethods.get_Implementation(_objRef_global__Windows_Data_Xml_Dom_IXmlDocument);
            }
        }

        /// <summary>
        /// InnerText is served by the serializer interface, not the node interface. Reading or
        /// writing it can trigger the serializer query.
        /// </summary>
        public string InnerText
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.get_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeSerializerMethods.set_InnerText(_objRef_global__Windows_Data_Xml_Dom_IXmlNodeSerializer, value);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode LastChild
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LastChild(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public object LocalName
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_LocalName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public object NamespaceUri
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NamespaceUri(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode NextSibling
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NextSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public string NodeName
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeName(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.NodeType NodeType
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeType(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Get and set both go to the node interface, matching the explicit IXmlNode.NodeValue.
        /// </summary>
        public object NodeValue
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_NodeValue(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        public global::Windows.Data.Xml.Dom.XmlDocument OwnerDocument
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_OwnerDocument(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode ParentNode
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_ParentNode(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Prefix follows the same pattern as NodeValue: both directions go through the node
        /// interface, and the value is typed as object.
        /// </summary>
        public object Prefix
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
            set
            {
                global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.set_Prefix(_objRef_global__Windows_Data_Xml_Dom_IXmlNode, value);
            }
        }

        public global::Windows.Data.Xml.Dom.IXmlNode PreviousSibling
        {
            get
            {
                return global::ABI.Windows.Data.Xml.Dom.IXmlNodeMethods.get_PreviousSibling(_objRef_global__Windows_Data_Xml_Dom_IXmlNode);
            }
        }

        /// <summary>
        /// Always false, so no interface is treated as overridable. In GetInterface only the
        /// IInspectable test can send a request straight to NotHandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;

        /// <summary>
        /// Answers QueryInterface calls on the managed wrapper by passing them to the native object
        /// it wraps.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero, so every NotHandled return leaves a defined zero value in ppv.
            ppv = default;
            // Requests for IInspectable are not answered here. Returning NotHandled lets the
            // runtime continue with its default handling for that IID.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any value of zero or above means success. In that case
            // ppv already holds the native pointer for the requested IID, obtained from the
            // wrapped object, and the request is reported as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query falls through to NotHandled, which leaves the request to the
            // runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
