/*
 * Wraps a native Windows Runtime session object in a managed class. Each instance method, property
 * and event forwards the interface reference held in _inner to a static helper that makes the
 * native call. The static CreateWatcher instead uses a factory-level interface reference, which is
 * fetched once on first use and then shared by all instances. Two wrappers are equal when they
 * hold the same native pointer, so distinct managed objects over one native session compare equal.
 * Every lazily built member is published with a compare-and-swap, so concurrent first callers all
 * end up sharing one instance.
 */
namespace Windows.System.RemoteSystems
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::System.Threading;
    using global::WinRT;
    using global::Windows.Foundation.Metadata;

    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.RemoteSystems.RemoteSystemSession))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSession))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed partial class RemoteSystemSession : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.System.RemoteSystems.RemoteSystemSession>
    {
        /// <summary>
        /// Reference already narrowed to the session interface by the constructor; every forwarding
        /// member and IWinRTObject.NativeObject read it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Raw native pointer used for equality and hashing, read from _inner when it is set and
        /// otherwise through IWinRTObject.NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IDisposable Make__lazy_global__System_IDisposable()
        {
            // The new wrapper is stored only if the field is still null; a thread that loses the
            // race drops its object, and the re-read below returns the winner's, so callers share
            // one IDisposable view.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias for _inner that the forwarding members pass to the helper methods.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSession _default => null;

        public static I As<I>()
        {
            return ActivationFactory<RemoteSystemSession>.AsInterface<I>();
        }

        private static WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics()
        {
            // Same compare-and-swap publication as above; the factory is asked for the statics
            // interface by its IID, and a losing thread's reference is discarded.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics, ActivationFactory<RemoteSystemSession>.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionStatics).GetHelperType())), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics;
        }

        /// <summary>
        /// Static and volatile, so a reference published by one thread is seen by the others and is
        /// shared by every instance.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics;
        private static WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics();

        public static global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher CreateWatcher()
        {
            return global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionStaticsMethods.CreateWatcher(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionStatics);
        }

        /// <summary>
        /// A zero native pointer maps to null; any other pointer is handed to MarshalInspectable to
        /// produce the managed wrapper.
        /// </summary>
        public static RemoteSystemSession FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return MarshalInspectable<RemoteSystemSession>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows objRef to the session interface by its IID before storing it, so _inner holds
        /// that interface rather than the reference passed in.
        /// </summary>
        internal RemoteSystemSession(WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSession).GetHelperType()));

        /// <summary>
        /// A null operand counts as pointer zero, so null == null is true. Two wrappers built over
        /// the same native session have equal ThisPtr values and compare equal even though they are
        /// different managed objects.
        /// </summary>
        public static bool operator ==(RemoteSystemSession x, RemoteSystemSession y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSession x, RemoteSystemSession y) => !(x==y);
        public bool Equals(RemoteSystemSession other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSession that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The dictionary is created on first access, not in the constructor.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to find the field null installs its dictionary; the others
            // return that one.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        public global::Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher CreateParticipantWatcher()
        {
            return global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.CreateParticipantWatcher(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession);
        }

        public global::Windows.Foundation.IAsyncOperation<bool> SendInvitationAsync(global::Windows.System.RemoteSystems.RemoteSystem invitee)
        {
            return global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.SendInvitationAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession, invitee);
        }

        /// <summary>
        /// Each add or remove asks Get_Disconnected for a pair of delegates and calls Item1 to
        /// subscribe or Item2 to unsubscribe; this wrapper is passed in as the sender.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSession, global::Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs> Disconnected
        {
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.Get_Disconnected(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession, this).Item1(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.Get_Disconnected(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession, this).Item2(value);
        }

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes through the lazily created IDisposable view of the same native object, so
        /// the first call to Dispose also creates that view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// This property and the two below make a fresh native call on every read; nothing is
        /// cached in this class.
        /// </summary>
        public string ControllerDisplayName
        {
            get => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.get_ControllerDisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession);
        }

        public string DisplayName
        {
            get => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.get_DisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession);
        }

        public string Id
        {
            get => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionMethods.get_Id(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSession);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Returns false for every IID, so only the IInspectable test below decides the early
            // NotHandled.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface([In] ref Guid iid, [Out] out nint ppv)
        {
            // Cleared first so that no early NotHandled return leaves an uninitialised out value.
            ppv = default;
            // IInspectable requests are left NotHandled and fall through to the default handling.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object; a non-negative HRESULT means ppv now
            // holds the interface and the request is Handled, while a failure returns NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
} // namespace Windows.System.RemoteSystems
