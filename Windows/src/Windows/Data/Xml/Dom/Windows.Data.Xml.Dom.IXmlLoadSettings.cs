/*
 * Wraps a native Windows Runtime XML load-settings object, whose five settings properties read and
 * write through IXmlLoadSettingsMethods on the stored reference. The public constructor activates
 * a new native instance and registers the wrapper against its pointer, while the internal
 * constructor wraps an existing reference. Either way, _inner holds the reference narrowed to the
 * load-settings interface. Equality, hashing, the lazily created type caches and interface queries
 * follow the same pointer-based and publish-once patterns as the other projected classes.
 */
#pragma warning disable 0108

#nullable enable
namespace Windows.Data.Xml.Dom
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlLoadSettings))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Data.Xml.Dom.IXmlLoadSettings))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class XmlLoadSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlLoadSettings>
    {
        /// <summary>
        /// Reference narrowed to the load-settings interface; every property call goes through it
        /// via the alias below.
        /// </summary>
        private WinRT.IObjectReference _inner = null!;

        /// <summary>
        /// Native pointer used for equality, hashing and registration in the public constructor.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings => _inner;

        private global::Windows.Data.Xml.Dom.IXmlLoadSettings _default => null;

        /// <summary>
        /// The chained call runs first, activating a native instance through the activation factory
        /// and narrowing it into _inner. Only after that can ThisPtr be read to register this
        /// wrapper for that pointer. ComWrappersHelper.Init is then called on _inner with false.
        /// </summary>
        public XmlLoadSettings()
            : this(WinRT.ActivationFactory<XmlLoadSettings>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null; any other pointer goes to MarshalInspectable to obtain the
        /// managed wrapper.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlLoadSettings? FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlLoadSettings>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native reference without activation or registration, narrowing it to
        /// the load-settings IID first.
        /// </summary>
        internal XmlLoadSettings(WinRT.IObjectReference objRef) => _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Data.Xml.Dom.IXmlLoadSettings))));

        /// <summary>
        /// A null operand counts as IntPtr.Zero, so two nulls compare equal and wrappers compare
        /// equal only when their native pointers match.
        /// </summary>
        public static bool operator ==(XmlLoadSettings x, XmlLoadSettings y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(XmlLoadSettings x, XmlLoadSettings y) => !(x == y);
        public bool Equals(XmlLoadSettings other) => this == other;
        public override bool Equals(object obj) => obj is XmlLoadSettings other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Creates the cache only if none is stored yet; under a race, every caller returns the
        /// single published dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same publish-once creation for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The class keeps no field for any setting, so each get and set goes straight to the
        /// native object and always reflects its current state.
        /// </summary>
        public bool ElementContentWhiteSpace
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.get_ElementContentWhiteSpace(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings);
            set => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.set_ElementContentWhiteSpace(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings, value);
        }

        /// <summary>
        /// MaxElementDepth is a uint, so negative depths cannot be expressed; what the native
        /// parser does with a given value is not decided here.
        /// </summary>
        public uint MaxElementDepth
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.get_MaxElementDepth(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings);
            set => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.set_MaxElementDepth(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings, value);
        }

        public bool ProhibitDtd
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.get_ProhibitDtd(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings);
            set => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.set_ProhibitDtd(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings, value);
        }

        public bool ResolveExternals
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.get_ResolveExternals(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings);
            set => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.set_ResolveExternals(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings, value);
        }

        public bool ValidateOnParse
        {
            get => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.get_ValidateOnParse(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings);
            set => ABI.Windows.Data.Xml.Dom.IXmlLoadSettingsMethods.set_ValidateOnParse(_objRef_global__Windows_Data_Xml_Dom_IXmlLoadSettings, value);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Zeroes ppv, leaves IInspectable to the runtime default, and asks the native object for
        /// any other IID. It returns Handled only when TryAs gives a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore 0108
