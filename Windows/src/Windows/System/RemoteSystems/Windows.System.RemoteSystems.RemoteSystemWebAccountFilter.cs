/*
 * Projects a Windows Runtime filter class built from a web account, which also implements the
 * remote-system filter interface. The public constructor calls Create on a singleton nested
 * factory, wraps the returned raw pointer in an object reference, and releases the raw pointer. It
 * then registers the wrapper with the runtime and initializes the reference. The internal
 * constructor and FromAbi instead wrap an existing native object. Equality, hashing and the
 * Account getter all go through _inner. The filter-interface reference and the two runtime
 * dictionaries are created lazily with compare-exchange, so concurrent first uses end up sharing
 * one instance.
 */
using ABI.Windows.System.RemoteSystems;
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using static ABI.Windows.System.RemoteSystems.IRemoteSystemWebAccountFilterMethods;
namespace Windows.System.RemoteSystems;
[WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemWebAccountFilter))]
[ProjectedRuntimeClass(typeof(IRemoteSystemWebAccountFilter))]
[ObjectReferenceWrapper(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
unsafe internal sealed partial class RemoteSystemWebAccountFilter: IRemoteSystemFilter, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<RemoteSystemWebAccountFilter>
{
    /// <summary>
    /// Reference to the web-account filter interface; the constructors set it, and ThisPtr, Account
    /// and the native object view read it.
    /// </summary>
    private IObjectReference _inner;

    /// <summary>
    /// Cache for the filter interface reference; it stays null until the filter interface is first
    /// needed.
    /// </summary>
    private volatile IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
    /// <summary>
    /// The runtime's per-object cache of interface references, created on first use.
    /// </summary>
    private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
    private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

    /// <summary>Pointer to the underlying interface.</summary>
    private unsafe nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

    /// <summary>
    /// Alias for _inner under the name that the Account getter passes to its helper.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    private IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemWebAccountFilter => _inner;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Runtime classes have interfaces as parameters for metadata but we don't need the actual interfaces")]
    private IRemoteSystemWebAccountFilter _default => default;

    /// <summary>
    /// Native activation is done through the factory; the account is marshaled by the factory's
    /// Create call.
    /// </summary>
    public unsafe RemoteSystemWebAccountFilter(global::Windows.Security.Credentials.WebAccount account)
    {
        // ___ret is a raw native pointer that the finally block below releases.
        var ___ret = _IRemoteSystemWebAccountFilterFactory.Instance.Create(account);
        try
        {
            // Builds the managed object reference for the returned interface; _inner keeps this
            // reference, separate from the raw pointer released below.
            _inner = ComWrappersSupport.GetObjectReferenceForInterface(___ret);
        }
        finally
        {
            // Runs even if wrapping throws, so the raw pointer returned by Create is released on
            // every path.
            MarshalInspectable<object>.DisposeAbi(___ret);
        }
        // Must follow the assignment of _inner, because ThisPtr reads _inner to get the pointer
        // being registered.
        WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        // Called last, after _inner is set and the wrapper is registered.
        WinRT.ComWrappersHelper.Init(_inner, false);
    }

    /// <summary>Creates an RCW instance from a native pointer.</summary>
    public static RemoteSystemWebAccountFilter FromAbi(nint thisPtr)
    {
        // A zero pointer yields null rather than a wrapper.
        if (thisPtr == default)
        {
            return null;
        }
        return MarshalInspectable<RemoteSystemWebAccountFilter>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Used when a native object already exists; nothing is activated and nothing is registered
    /// here.
    /// </summary>
    internal RemoteSystemWebAccountFilter(IObjectReference objRef)
    {
        // Queries the given reference for the web-account filter IID, so _inner holds that
        // interface.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.RemoteSystems.IRemoteSystemWebAccountFilter).GetHelperType()));
    }

    /// <summary>
    /// A null side becomes a zero pointer, so only two nulls or two wrappers over the same pointer
    /// compare equal.
    /// </summary>
    public static bool operator ==(RemoteSystemWebAccountFilter x, RemoteSystemWebAccountFilter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
    public static bool operator !=(RemoteSystemWebAccountFilter x, RemoteSystemWebAccountFilter y) => !(x == y);
    public bool Equals(RemoteSystemWebAccountFilter other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemWebAccountFilter other && this == other;
    /// <summary>
    /// Uses the same pointer as ==, keeping hashes consistent with equality.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    /// <summary>
    /// True marks the native object as unwrappable; the nested factory returns false.
    /// </summary>
    bool IWinRTObject.HasUnwrappableNativeObject => true;
    IObjectReference IWinRTObject.NativeObject => _inner;

    private unsafe ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
    {
        // Only the first dictionary stored while the field is null survives a race.
        Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private unsafe ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    /// <summary>
    /// Lazily exposes the dictionary from MakeAdditionalTypeData.
    /// </summary>
    ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    public global::Windows.Security.Credentials.WebAccount Account
    {
        // Reads the account through the native getter on every access.
        get => get_Account(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWebAccountFilter);
    }
    private IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter()
    {
        // Queries the native object for the filter interface IID as a plain IUnknown-based
        // reference. It is stored only if the field is still null.
        Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.RemoteSystems.IRemoteSystemFilter).GetHelperType())), null);
        return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
    }
    /// <summary>
    /// Resolves the filter interface on first access; later reads return the cached field.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    private IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter();

    /// <summary>
    /// Returns false for every IID, so GetInterface forwards every request except IInspectable.
    /// </summary>
    private bool IsOverridableInterface(Guid iid)
    {
        return false;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Interface method")]
    unsafe CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
    {
        // Zeroes the output before any return, so ppv is zero whenever NotHandled is returned.
        ppv = default;
        // IInspectable is left to the runtime instead of being forwarded.
        if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
        {
            return CustomQueryInterfaceResult.NotHandled;
        }
        // A non-negative HRESULT means the native object returned the interface in ppv.
        if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return CustomQueryInterfaceResult.Handled;
        }
        return CustomQueryInterfaceResult.NotHandled;
    }
    internal sealed partial class _IRemoteSystemWebAccountFilterFactory : IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Activation factory reference for the factory interface; ThisPtr and NativeObject read
        /// it.
        /// </summary>
        private IObjectReference _obj;

        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;

        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Reads _obj directly, without the null fallback the outer class uses.
        /// </summary>
        private unsafe nint ThisPtr => _obj.ThisPtr;

        public  _IRemoteSystemWebAccountFilterFactory()
        {
            // Gets the class's activation factory and queries it for the factory interface IID.
            _obj = ActivationFactory<RemoteSystemWebAccountFilter>.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.RemoteSystems.IRemoteSystemWebAccountFilterFactory).GetHelperType()));
        }

        /// <summary>
        /// Created once during static initialization, so activation of the factory happens before
        /// the first use of Instance.
        /// </summary>
        private static _IRemoteSystemWebAccountFilterFactory _instance = new _IRemoteSystemWebAccountFilterFactory();
        internal static _IRemoteSystemWebAccountFilterFactory Instance => _instance;

        IObjectReference IWinRTObject.NativeObject => _obj;
        /// <summary>
        /// False: unlike the filter wrapper, this factory object is not marked as unwrappable.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => false;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same first-writer-wins publication as the outer class's cache.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// The dictionary is created on the first read and then shared.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    }
}
