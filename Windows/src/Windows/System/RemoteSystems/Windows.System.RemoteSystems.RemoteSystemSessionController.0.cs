/*
 * Wraps a native session controller and, unlike the other wrappers here, can be created from
 * managed code. Each public constructor asks a shared factory for a new native controller and
 * wraps the returned pointer. It then releases that raw pointer and registers the new wrapper
 * against the native pointer. The nested factory class holds the factory interface reference and
 * is built once, in its static Instance. Instance members forward _inner to static helpers for
 * participant removal, session creation and join-request subscription. Equality and hashing use
 * the native pointer.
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

    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.RemoteSystems.RemoteSystemSessionController))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionController))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed partial class RemoteSystemSessionController : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.System.RemoteSystems.RemoteSystemSessionController>
    {
        /// <summary>
        /// Set either by a public constructor from a newly created native controller or by the
        /// internal constructor from an existing reference.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Alias for _inner that the forwarding members pass to the helper methods.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionController => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionController _default => null;

        public RemoteSystemSessionController(string displayName)
        {
            // CreateController hands back a raw pointer that this constructor must release. The
            // finally block releases it even if wrapping throws. The object reference must
            // therefore hold its own count on the native object, since ptr is released right after
            // wrapping.
            IntPtr ptr = _IRemoteSystemSessionControllerFactory.Instance.CreateController(displayName);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned because ThisPtr reads it; this maps the native
            // pointer to this managed wrapper.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs only once _inner is set and the wrapper is registered.
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same create, wrap, release and register steps as the single-argument constructor, with
        /// options also passed to the factory.
        /// </summary>
        public RemoteSystemSessionController(string displayName, global::Windows.System.RemoteSystems.RemoteSystemSessionOptions options)
        {
            IntPtr ptr = _IRemoteSystemSessionControllerFactory.Instance.CreateController(displayName, options);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        internal sealed partial class _IRemoteSystemSessionControllerFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Set once by the constructor and never replaced.
            /// </summary>
            private WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Queries the activation factory for the factory interface by its IID.
            /// </summary>
            public _IRemoteSystemSessionControllerFactory() => _obj = ActivationFactory<RemoteSystemSessionController>.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionControllerFactory).GetHelperType()));
            /// <summary>
            /// Built by a static initializer, so the factory lookup happens once and every public
            /// constructor call shares this instance.
            /// </summary>
            internal static _IRemoteSystemSessionControllerFactory Instance { get; } = new();
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false here, unlike the outer wrapper classes, which return true.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Compare-and-swap publication: the first thread to set the field wins and every
                // caller returns that dictionary.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
        }

        /// <summary>
        /// Returns null for a zero pointer; any other pointer goes to MarshalInspectable.
        /// </summary>
        public static RemoteSystemSessionController FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return MarshalInspectable<RemoteSystemSessionController>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native controller by narrowing objRef to the controller interface.
        /// Unlike the public constructors, it neither releases a pointer nor registers the wrapper.
        /// </summary>
        internal RemoteSystemSessionController(WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionController).GetHelperType()));

        /// <summary>
        /// Null counts as pointer zero, so a null and a live controller compare unequal while two
        /// wrappers of one native controller compare equal.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionController x, RemoteSystemSessionController y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionController x, RemoteSystemSessionController y) => !(x==y);
        public bool Equals(RemoteSystemSessionController other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionController that && this == that;
        /// <summary>
        /// Hashes ThisPtr, matching what == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Forwards the participant to the native removal call and returns its pending boolean
        /// result without awaiting it.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> RemoveParticipantAsync(global::Windows.System.RemoteSystems.RemoteSystemSessionParticipant pParticipant)
        {
            return global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionControllerMethods.RemoveParticipantAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionController, pParticipant);
        }

        /// <summary>
        /// Returns the native asynchronous operation unstarted by this class; the creation result
        /// arrives when the operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteSystems.RemoteSystemSessionCreationResult> CreateSessionAsync()
        {
            return global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionControllerMethods.CreateSessionAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionController);
        }

        /// <summary>
        /// Each add or remove fetches a delegate pair from Get_JoinRequested: Item1 subscribes and
        /// Item2 unsubscribes, with this wrapper passed as the sender.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionController, global::Windows.System.RemoteSystems.RemoteSystemSessionJoinRequestedEventArgs> JoinRequested
        {
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionControllerMethods.Get_JoinRequested(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionController, this).Item1(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionControllerMethods.Get_JoinRequested(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionController, this).Item2(value);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always false, so IInspectable alone triggers the early NotHandled in GetInterface.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface([In] ref Guid iid, [Out] out nint ppv)
        {
            // Reset so that every NotHandled path returns a zero pointer.
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Queries the native controller for the requested IID; a non-negative HRESULT marks
            // the request Handled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
} // namespace Windows.System.RemoteSystems
