/*
 * Wraps a native Windows Runtime event-args object whose only data is the watcher error, read
 * through the ABI helper on each access. Instances come from FromAbi or from the internal
 * constructor, and both end with _inner pointing at the event-args interface. Equality and hashing
 * use the native interface pointer, so two wrappers over the same native object compare equal. The
 * runtime uses two lazily created dictionaries and the custom query interface hook; the hook
 * forwards interface requests, except IInspectable, to the wrapped native object.
 */
using ABI.Windows.System.RemoteSystems;
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using static ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherErrorOccurredEventArgsMethods;
namespace Windows.System.RemoteSystems;
[WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemWatcherErrorOccurredEventArgs))]
[ProjectedRuntimeClass(typeof(IRemoteSystemWatcherErrorOccurredEventArgs))]
[ObjectReferenceWrapper(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
unsafe internal sealed class RemoteSystemWatcherErrorOccurredEventArgs: ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<RemoteSystemWatcherErrorOccurredEventArgs>
{
    /// <summary>
    /// Reference to the event-args interface; ThisPtr, Error and the native object view all read
    /// it.
    /// </summary>
    private IObjectReference _inner;

    /// <summary>
    /// The runtime's cache of interface references, created on first use by
    /// MakeQueryInterfaceCache.
    /// </summary>
    private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
    private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

    /// <summary>Pointer to the underlying interface.</summary>
    private unsafe nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

    /// <summary>
    /// Alias for _inner under the interface-specific name that the Error getter passes to its
    /// helper.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    private IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcherErrorOccurredEventArgs => _inner;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Projected interface using ABI types")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Runtime classes have interfaces as parameters for metadata but we don't need the actual interfaces")]
    private IRemoteSystemWatcherErrorOccurredEventArgs _default => default;

    /// <summary>Creates an RCW instance from a native pointer.</summary>
    public static RemoteSystemWatcherErrorOccurredEventArgs FromAbi(nint thisPtr)
    {
        // A zero native pointer maps to a null wrapper instead of a wrapper around nothing.
        if (thisPtr == default)
        {
            return null;
        }
        // Otherwise the inspectable marshaler builds or looks up the wrapper for this pointer.
        return MarshalInspectable<RemoteSystemWatcherErrorOccurredEventArgs>.FromAbi(thisPtr);
    }

    internal RemoteSystemWatcherErrorOccurredEventArgs(IObjectReference objRef)
    {
        // Queries the given reference for the event-args interface IID, so _inner always holds
        // that specific interface and not whatever interface was passed in.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherErrorOccurredEventArgs).GetHelperType()));
    }

    /// <summary>
    /// A null side becomes a zero pointer: two nulls compare equal, and null never equals a live
    /// wrapper.
    /// </summary>
    public static bool operator ==(RemoteSystemWatcherErrorOccurredEventArgs x, RemoteSystemWatcherErrorOccurredEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
    public static bool operator !=(RemoteSystemWatcherErrorOccurredEventArgs x, RemoteSystemWatcherErrorOccurredEventArgs y) => !(x == y);
    public bool Equals(RemoteSystemWatcherErrorOccurredEventArgs other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemWatcherErrorOccurredEventArgs other && this == other;
    /// <summary>
    /// Hashes the same pointer that == compares, so equal wrappers give equal hashes.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    /// <summary>
    /// True tells the runtime that this wrapper's native object can be unwrapped when it is passed
    /// back to native code.
    /// </summary>
    bool IWinRTObject.HasUnwrappableNativeObject => true;
    IObjectReference IWinRTObject.NativeObject => _inner;

    private unsafe ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
    {
        // Publishes a new dictionary only if none exists yet; a losing thread's dictionary is
        // dropped and the stored one is returned.
        Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private unsafe ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
        return _additionalTypeData;
    }

    ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    public RemoteSystemWatcherError Error
    {
        // Calls the native getter on every read.
        get => get_Error(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcherErrorOccurredEventArgs);
    }
    /// <summary>
    /// Returns false here for every IID, so only the IInspectable test below can skip forwarding.
    /// </summary>
    private bool IsOverridableInterface(Guid iid)
    {
        return false;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Interface method")]
    unsafe CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
    {
        // ppv is cleared first so that it is zero on every NotHandled path.
        ppv = default;
        // Returning NotHandled for IInspectable leaves that interface to the runtime's default
        // handling.
        if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
        {
            return CustomQueryInterfaceResult.NotHandled;
        }
        // A non-negative HRESULT from TryAs means the native object supplied the interface, and
        // ppv now holds it.
        if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return CustomQueryInterfaceResult.Handled;
        }
        return CustomQueryInterfaceResult.NotHandled;
    }
}
