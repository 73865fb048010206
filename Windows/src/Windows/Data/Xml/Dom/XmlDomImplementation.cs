/*
 * Wraps a native Windows Runtime DOM implementation object in a managed class. The constructor
 * stores a reference already queried for IXmlDomImplementation, and HasFeature sends its call
 * through the ABI helper on that reference. Equality and hashing compare the native interface
 * pointer. The two caches the WinRT runtime asks for are created lazily and in a thread-safe way.
 * COM interface queries are passed on to the native object.
 */
namespace Windows.Data.Xml.Dom;

[global::WinRT.ObjectReferenceWrapper("_inner")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Data.Xml.Dom.XmlDomImplementation))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.ProjectedRuntimeClass(typeof (global::Windows.Data.Xml.Dom.IXmlDomImplementation))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
internal sealed unsafe class XmlDomImplementation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XmlDomImplementation>
{
    /// <summary>
    /// Holds the reference to the native object, already queried for IXmlDomImplementation. It is
    /// set only in the constructor, and NativeObject returns it too.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    /// <summary>
    /// The raw interface pointer that equality and hashing use to identify the native object.
    /// </summary>
    private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_Data_Xml_Dom_IXmlDomImplementation => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;
    private global::Windows.Data.Xml.Dom.IXmlDomImplementation _default => null;
    /// <summary>
    /// A zero pointer gives null without calling the marshaler; any other pointer is marshaled to a
    /// managed wrapper.
    /// </summary>
    public static global::Windows.Data.Xml.Dom.XmlDomImplementation FromAbi(nint thisPtr) => thisPtr == default(nint) ? null : global::WinRT.MarshalInspectable<global::Windows.Data.Xml.Dom.XmlDomImplementation>.FromAbi(thisPtr);
    /// <summary>
    /// Queries objRef for the IXmlDomImplementation IID, so later ABI calls use that interface
    /// whatever interface objRef held.
    /// </summary>
    internal XmlDomImplementation(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.Data.Xml.Dom.IXmlDomImplementation))));
    /// <summary>
    /// Null counts as pointer 0, so two nulls are equal and null never equals a live wrapper. Two
    /// different managed wrappers over the same native pointer are equal.
    /// </summary>
    public static bool operator ==(global::Windows.Data.Xml.Dom.XmlDomImplementation x, global::Windows.Data.Xml.Dom.XmlDomImplementation y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
    public static bool operator !=(global::Windows.Data.Xml.Dom.XmlDomImplementation x, global::Windows.Data.Xml.Dom.XmlDomImplementation y) => !(x == y);
    public bool Equals(global::Windows.Data.Xml.Dom.XmlDomImplementation other) => this == other;
    public override bool Equals(object obj) => (obj is global::Windows.Data.Xml.Dom.XmlDomImplementation that) && (this == that);
    /// <summary>
    /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // CompareExchange stores the new dictionary only while the field is still null. If two
        // threads race, the losing thread's dictionary is dropped, and both return the one that
        // was stored.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default(global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>));
        return _queryInterfaceCache;
    }
    /// <summary>
    /// After the first access, the null-coalescing check returns the existing cache without
    /// allocating.
    /// </summary>
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default(global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>));
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Indicates whether this implementation supports the given feature at the given version number.
    /// </summary>
    /// <param name="feature">Name of the feature to be tested.</param>
    /// <param name="version">String containing the version number of the feature to be tested.</param>
    /// <returns>TRUE if the given feature is supported at the given version number.</returns>
    public bool HasFeature(string feature, object version) => global::ABI.Windows.Data.Xml.Dom.IXmlDomImplementationMethods.HasFeature(_objRef_global__Windows_Data_Xml_Dom_IXmlDomImplementation, feature, version);
    /// <summary>
    /// Always false, so only the IInspectable check below can end GetInterface early.
    /// </summary>
    bool IsOverridableInterface(in global::System.Guid iid) => false;
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable is reported NotHandled so the runtime answers it itself; other IIDs go to
        // the native object.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
        // TryAs returns an HRESULT. A non-negative value means ppv holds the requested interface
        // pointer; a failure falls through to NotHandled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
