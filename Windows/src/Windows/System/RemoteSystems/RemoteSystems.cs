/*
 * Exposes four native Windows Runtime objects (a session invitation listener, its
 * invitation-received event data, a session join request and its join-requested event data) as
 * .NET classes that hold a native object reference and forward every member to static helper
 * methods in the ABI namespace. Each class stores one IObjectReference in _inner, narrowed to its
 * default interface when constructed, and every property, method and event sends that same
 * reference into the native call. Identity is defined by the native pointer rather than by the
 * managed instance. So two wrappers around the same native object compare equal and hash alike.
 * Each class also keeps two lazily created, thread-shared dictionaries and answers COM
 * QueryInterface requests by asking the native object.
 */
namespace Windows.System.RemoteSystems;

/// <summary>
/// Only this class can be created from managed code; its public constructor activates a new native
/// listener, while FromAbi and the internal constructor wrap one that already exists.
/// </summary>
[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener))]
[global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationListener))]
[global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
internal sealed class RemoteSystemSessionInvitationListener : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionInvitationListener>
{
    /// <summary>
    /// The single native reference behind this wrapper; it is assigned once in the internal
    /// constructor and read by every member, so nothing may use the wrapper before that assignment.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// Created on first use by MakeQueryInterfaceCache; volatile so a thread that sees the
    /// published dictionary also sees it fully built.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    /// <summary>
    /// Created lazily the same way as the query-interface cache, through MakeAdditionalTypeData.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
    /// <summary>
    /// The raw native interface pointer, used for equality and hashing; it comes from _inner.
    /// </summary>
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    /// <summary>
    /// Alias for _inner that the forwarding members pass to the ABI helpers.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitationListener => _inner;
    private global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationListener _default => null;
    /// <summary>
    /// Activates a fresh native instance and chains to the internal constructor, so _inner is
    /// already narrowed and assigned before the body runs and reads ThisPtr.
    /// </summary>
    public RemoteSystemSessionInvitationListener() : this(global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
    {
        // Links this managed instance to its native pointer; this step needs ThisPtr, which is why
        // it follows the chained constructor.
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        // Runs after registration, with the same _inner reference.
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }
    /// <summary>
    /// Turns a raw ABI pointer into a wrapper: a zero pointer gives null without touching the
    /// marshaler, and any other pointer is marshaled as an inspectable and cast to this class.
    /// </summary>
    public static global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener FromAbi(nint thisPtr) => thisPtr == default ? null : ((global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener)global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener>.FromAbi(thisPtr));
    /// <summary>
    /// Wraps an existing native reference, for example one reached through FromAbi or returned by
    /// another native call.
    /// </summary>
    internal RemoteSystemSessionInvitationListener(global::WinRT.IObjectReference objRef)
    {
        // Narrows the given reference to the interface whose IID is derived from the helper type
        // of the default interface, so _inner always points at that interface and not at whatever
        // interface objRef held.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationListener))));
    }
    /// <summary>
    /// Equality compares native pointers and maps a null operand to pointer zero; for example two
    /// null operands give 0 == 0, which is true, and two wrappers built separately around one
    /// native object are equal.
    /// </summary>
    public static bool operator ==(RemoteSystemSessionInvitationListener x, RemoteSystemSessionInvitationListener y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
    public static bool operator !=(RemoteSystemSessionInvitationListener x, RemoteSystemSessionInvitationListener y) => !(x == y);
    public bool Equals(RemoteSystemSessionInvitationListener other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemSessionInvitationListener that && this == that;
    /// <summary>
    /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    /// <summary>
    /// Tells the interop layer that this wrapper is backed by a native object that it can unwrap.
    /// </summary>
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    /// <summary>
    /// Several threads can race here: CompareExchange stores the new dictionary only if the field
    /// is still null, and the method then rereads the field, so every caller gets the one
    /// dictionary that won and the losing instances are discarded.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }
    /// <summary>
    /// Fast path reads the volatile field and calls the creator only while it is still null.
    /// </summary>
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    /// <summary>
    /// Same publish-once pattern as MakeQueryInterfaceCache, applied to the additional-type-data
    /// dictionary.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Each add or remove asks the ABI helper for a pair of delegates built from this reference and
    /// this sender; the first subscribes the handler and the second unsubscribes it, so adds and
    /// removes of one handler must go through this event to stay matched.
    /// </summary>
    public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs> InvitationReceived { add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInvitationListenerMethods.Get_InvitationReceived(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitationListener, this).Item1.Invoke(value); remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInvitationListenerMethods.Get_InvitationReceived(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitationListener, this).Item2.Invoke(value); }
    /// <summary>
    /// Returns false for every IID, so in GetInterface only the IInspectable check can decline a
    /// request early.
    /// </summary>
    private bool IsOverridableInterface(in global::System.Guid iid) => false;
    /// <summary>
    /// Answers COM QueryInterface on behalf of this managed object; ppv is cleared first so every
    /// path that declines leaves a zero pointer.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable requests are declined with NotHandled, leaving them to the default interop
        // handling.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // Any other IID is passed to the native object; a negative HRESULT from TryAs (a failure)
        // gives NotHandled, and zero or a positive value gives Handled with ppv set by TryAs.
        return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
}

/// <summary>
/// Carries the data of one invitation-received event; it has no public constructor, so instances
/// come only from FromAbi or the internal constructor.
/// </summary>
[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs))]
[global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationReceivedEventArgs))]
[global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
internal sealed class RemoteSystemSessionInvitationReceivedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionInvitationReceivedEventArgs>
{
    /// <summary>
    /// The native reference for this event data, assigned once in the internal constructor.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
    /// <summary>
    /// Native pointer used by equality and hashing, read from _inner as in the listener class.
    /// </summary>
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitationReceivedEventArgs => _inner;
    private global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationReceivedEventArgs _default => null;
    /// <summary>
    /// A zero pointer yields null; otherwise the inspectable marshaler produces the wrapper.
    /// </summary>
    public static global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : ((global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs)global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs>.FromAbi(thisPtr));
    internal RemoteSystemSessionInvitationReceivedEventArgs(global::WinRT.IObjectReference objRef)
    {
        // Narrows objRef to the default interface of this event data before storing it.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitationReceivedEventArgs))));
    }
    /// <summary>
    /// Same pointer-based equality as the listener: null maps to zero, and two wrappers of one
    /// native object are equal.
    /// </summary>
    public static bool operator ==(RemoteSystemSessionInvitationReceivedEventArgs x, RemoteSystemSessionInvitationReceivedEventArgs y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
    public static bool operator !=(RemoteSystemSessionInvitationReceivedEventArgs x, RemoteSystemSessionInvitationReceivedEventArgs y) => !(x == y);
    public bool Equals(RemoteSystemSessionInvitationReceivedEventArgs other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemSessionInvitationReceivedEventArgs that && this == that;
    /// <summary>
    /// Consistent with ==, since both use ThisPtr.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Publishes a new dictionary only if none exists yet, then returns whichever one the field
        // holds.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
    {
        // Same race-tolerant lazy creation for the additional-type-data dictionary.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Asks the native object for the invitation on every read through the ABI helper.
    /// </summary>
    public global::Windows.System.RemoteSystems.RemoteSystemSessionInvitation Invitation => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInvitationReceivedEventArgsMethods.get_Invitation(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitationReceivedEventArgs);
    /// <summary>
    /// Always false, so only IInspectable is declined early in GetInterface.
    /// </summary>
    private bool IsOverridableInterface(in global::System.Guid iid) => false;
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable is never answered here and falls back to default handling.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // A failing HRESULT (negative) maps to NotHandled; success maps to Handled with ppv from
        // the native object.
        return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
}

/// <summary>
/// Wraps one request to join a session; it is reached through the JoinRequest property of the
/// join-requested event data or through FromAbi.
/// </summary>
[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionJoinRequest))]
[global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequest))]
[global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
internal sealed class RemoteSystemSessionJoinRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionJoinRequest>
{
    /// <summary>
    /// The native request reference that Accept and Participant forward to.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
    /// <summary>
    /// Pointer read from _inner for identity checks.
    /// </summary>
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequest => _inner;
    private global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequest _default => null;
    /// <summary>
    /// A zero pointer maps to null, so callers must check the result before use.
    /// </summary>
    public static global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequest FromAbi(nint thisPtr) => thisPtr == default ? null : ((global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequest)global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequest>.FromAbi(thisPtr));
    internal RemoteSystemSessionJoinRequest(global::WinRT.IObjectReference objRef)
    {
        // Stores objRef narrowed to the request's default interface.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequest))));
    }
    /// <summary>
    /// Two requests are equal when they wrap the same native pointer; two nulls are equal.
    /// </summary>
    public static bool operator ==(RemoteSystemSessionJoinRequest x, RemoteSystemSessionJoinRequest y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
    public static bool operator !=(RemoteSystemSessionJoinRequest x, RemoteSystemSessionJoinRequest y) => !(x == y);
    public bool Equals(RemoteSystemSessionJoinRequest other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemSessionJoinRequest that && this == that;
    /// <summary>
    /// Hashes the pointer so equal requests hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Only the first caller to get past the null check stores its dictionary; later callers
        // reuse it.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
    {
        // Same publish-once pattern for the additional-type-data dictionary.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Forwards the accept call to the native request with no managed state of its own; any failure
    /// comes from the native call.
    /// </summary>
    public void Accept() => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestMethods.Accept(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequest);
    /// <summary>
    /// Fetched from the native request through the ABI helper on each read.
    /// </summary>
    public global::Windows.System.RemoteSystems.RemoteSystemSessionParticipant Participant => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestMethods.get_Participant(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequest);
    /// <summary>
    /// Always false, leaving the IInspectable comparison as the only early decline.
    /// </summary>
    private bool IsOverridableInterface(in global::System.Guid iid) => false;
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable requests return NotHandled with ppv still zero.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // Other interfaces are delegated to the native request; a negative HRESULT gives
        // NotHandled.
        return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
}

/// <summary>
/// Carries one join-requested event: the request itself plus a way to obtain a deferral.
/// </summary>
[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionJoinRequestedEventArgs))]
[global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestedEventArgs))]
[global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
internal sealed class RemoteSystemSessionJoinRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionJoinRequestedEventArgs>
{
    /// <summary>
    /// The native reference shared by GetDeferral and JoinRequest.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
    /// <summary>
    /// Pointer read from _inner for identity checks.
    /// </summary>
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequestedEventArgs => _inner;
    private global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestedEventArgs _default => null;
    /// <summary>
    /// Null for a zero pointer, otherwise a marshaled wrapper of this class.
    /// </summary>
    public static global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequestedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : ((global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequestedEventArgs)global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequestedEventArgs>.FromAbi(thisPtr));
    internal RemoteSystemSessionJoinRequestedEventArgs(global::WinRT.IObjectReference objRef)
    {
        // Narrows objRef to the event data's default interface before storing it.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestedEventArgs))));
    }
    /// <summary>
    /// Pointer-based equality, with null treated as pointer zero.
    /// </summary>
    public static bool operator ==(RemoteSystemSessionJoinRequestedEventArgs x, RemoteSystemSessionJoinRequestedEventArgs y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
    public static bool operator !=(RemoteSystemSessionJoinRequestedEventArgs x, RemoteSystemSessionJoinRequestedEventArgs y) => !(x == y);
    public bool Equals(RemoteSystemSessionJoinRequestedEventArgs other) => this == other;
    public override bool Equals(object obj) => obj is RemoteSystemSessionJoinRequestedEventArgs that && this == that;
    /// <summary>
    /// Hash follows the same pointer as ==.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Concurrent first calls may each build a dictionary, but only one is stored and returned
        // to all of them.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
    {
        // Same publish-once creation for the additional-type-data dictionary.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Each call forwards to the native GetDeferral through the ABI helper and returns the Deferral
    /// it gives back.
    /// </summary>
    public global::Windows.Foundation.Deferral GetDeferral() => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestedEventArgsMethods.GetDeferral(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequestedEventArgs);
    /// <summary>
    /// Reads the join request from the native event data on each access and returns it as the
    /// request wrapper shown above.
    /// </summary>
    public global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequest JoinRequest => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionJoinRequestedEventArgsMethods.get_JoinRequest(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionJoinRequestedEventArgs);
    /// <summary>
    /// Returns false for every IID, so the check below depends only on IInspectable.
    /// </summary>
    private bool IsOverridableInterface(in global::System.Guid iid) => false;
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable requests are left to default handling.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // Success from the native TryAs gives Handled with ppv set; a negative HRESULT gives
        // NotHandled with ppv as TryAs left it.
        return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
}
