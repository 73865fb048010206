/*
 * Wraps a native Windows Runtime XSLT processor object for use from .NET. The public constructor
 * has a shared activation factory build the native instance from an XmlDocument, keeps the result
 * in _inner and registers this wrapper for that native pointer. TransformToString calls through
 * _inner directly. TransformToDocument goes through a second interface reference that is queried
 * and cached on first use. Equality and hashing compare native pointers, and two lazily created
 * dictionaries back the runtime's interface lookup, while ICustomQueryInterface forwards most
 * requests to the native object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#nullable enable

namespace Windows.Data.Xml.Xsl
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Data.Xml.Xsl.XsltProcessor))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Xsl.IXsltProcessor))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Used for non-ABI types")]
    internal sealed unsafe partial class XsltProcessor : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Windows.Data.Xml.Xsl.XsltProcessor>
    {
        /// <summary>
        /// Reference to the native object on the IXsltProcessor interface, set by either
        /// constructor; ThisPtr, equality, hashing, NativeObject and TransformToString all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until TransformToDocument first needs it; volatile so a thread reading it sees a
        /// fully published reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Raw native pointer used for registration, equality and hashing; both branches end up
        /// reading _inner, since NativeObject returns _inner.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr: _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2()
        {
            // CompareExchange stores the new reference only if the field is still null; if two
            // threads race, the later result is dropped and both return the stored one, because
            // the return reads the field rather than the local value.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Xsl.IXsltProcessor2)))), null);
            return ___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2 => ___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2 ?? Make___objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2();

        /// <summary>
        /// Always null; the methods here call through the object reference properties instead.
        /// </summary>
        private global::Windows.Data.Xml.Xsl.IXsltProcessor _default => null;

        public XsltProcessor(global::Windows.Data.Xml.Dom.XmlDocument document)
        {
            // CreateInstance hands back a raw ABI pointer to the new native processor.
            nint abiInstance = Windows.Data.Xml.Xsl.XsltProcessor._IXsltProcessorFactory.Instance.CreateInstance(document);
            try
            {
                // The finally block disposes the raw pointer whether or not wrapping succeeds, so
                // after this only _inner is used.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(abiInstance);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(abiInstance);
            }
            // Must follow the assignment of _inner, because ThisPtr reads it to find the pointer
            // being registered.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Windows.Data.Xml.Xsl.XsltProcessor FromAbi(nint thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<Windows.Data.Xml.Xsl.XsltProcessor>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the IXsltProcessor IID instead of using it as is; unlike
        /// the public constructor, this one does no registration.
        /// </summary>
        internal XsltProcessor(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Xsl.IXsltProcessor))));

        /// <summary>
        /// Compares native pointers, with null standing for zero: two nulls are equal, null against
        /// a live wrapper is unequal, and two wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(XsltProcessor x, XsltProcessor y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(XsltProcessor x, XsltProcessor y) => !(x == y);
        public bool Equals(XsltProcessor other) => this == other;
        public override bool Equals(object obj) => obj is XsltProcessor other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern as the second interface reference: a losing thread's new
            // dictionary is discarded and every caller gets the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Created lazily with the same CompareExchange pattern, so the dictionary exists only
            // once something asks for it.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <inheritdoc cref="Windows.Data.Xml.Xsl.IXsltProcessor.TransformToString(Windows.Data.Xml.Dom.IXmlNode)"/>
        public global::System.String TransformToString(global::Windows.Data.Xml.Dom.IXmlNode inputNode) => ABI.Windows.Data.Xml.Xsl.IXsltProcessorMethods.TransformToString(_objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor, inputNode);
        /// <inheritdoc cref="Windows.Data.Xml.Xsl.IXsltProcessor2.TransformToDocument(Windows.Data.Xml.Dom.IXmlNode)"/>
        public global::Windows.Data.Xml.Dom.XmlDocument TransformToDocument(global::Windows.Data.Xml.Dom.IXmlNode inputNode) => ABI.Windows.Data.Xml.Xsl.IXsltProcessor2Methods.TransformToDocument(_objRef_global__Windows_Data_Xml_Xsl_IXsltProcessor2, inputNode);

        /// <summary>
        /// Returns false for every IID, so GetInterface's first check depends only on the
        /// IInspectable comparison.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests return NotHandled so the runtime's default handling answers
            // them instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; zero or positive means success, with ppv holding the
            // interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // NotHandled lets the runtime continue its own lookup for IIDs the native object does
            // not provide.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed unsafe partial class _IXsltProcessorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Activation factory reference, queried for IXsltProcessorFactory when the factory is
            /// built.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private nint ThisPtr => _obj.ThisPtr;
            public _IXsltProcessorFactory()
            {
                // Asks the activation factory for the XsltProcessor class for its
                // IXsltProcessorFactory interface; this call is what makes CreateInstance
                // available.
                _obj = global::WinRT.ActivationFactory<XsltProcessor>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Xsl.IXsltProcessorFactory))));
            }

            /// <summary>
            /// Built once by the static initializer the first time the type is used; if activation
            /// fails there, the exception comes out as a type initialization error from the public
            /// XsltProcessor constructor.
            /// </summary>
            private static global::Windows.Data.Xml.Xsl.XsltProcessor._IXsltProcessorFactory _instance = new();
            internal static global::Windows.Data.Xml.Xsl.XsltProcessor._IXsltProcessorFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike XsltProcessor, which reports true for its own native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same publish-once pattern as in XsltProcessor, kept separately for the factory
                // object.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

    }
}
