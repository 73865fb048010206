/*
 * Wraps the native event-argument object for an added session. Its one data member, SessionInfo,
 * is read from the native object on every access through the reference in _inner. It has no public
 * constructor, so instances come only from FromAbi or from the internal constructor, which narrows
 * a given reference to this type's interface. Equality, hashing, the lazily created dictionaries
 * and the interface query all follow the same pattern as the session wrapper above. Unlike that
 * wrapper it does not implement IDisposable.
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

    /// <summary>
    /// The ObjectReferenceWrapper attribute names _inner as the field holding the native reference.
    /// </summary>
    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed class RemoteSystemSessionAddedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>
    {
        /// <summary>
        /// Set only by the internal constructor, which has already narrowed it to the
        /// event-arguments interface.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionAddedEventArgs => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgs _default => null;

        /// <summary>
        /// Returns null for a zero pointer instead of creating a wrapper.
        /// </summary>
        public static RemoteSystemSessionAddedEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return MarshalInspectable<RemoteSystemSessionAddedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The stored reference is the result of As with this interface's IID, not objRef itself.
        /// </summary>
        internal RemoteSystemSessionAddedEventArgs(WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgs).GetHelperType()));

        /// <summary>
        /// Compares native pointers, with null treated as zero, so two wrappers of one native
        /// object are equal.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionAddedEventArgs x, RemoteSystemSessionAddedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionAddedEventArgs x, RemoteSystemSessionAddedEventArgs y) => !(x==y);
        public bool Equals(RemoteSystemSessionAddedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionAddedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-and-swap publication: whichever thread sets the field first supplies the
            // dictionary that every caller gets back.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        public global::Windows.System.RemoteSystems.RemoteSystemSessionInfo SessionInfo
        {
            // Each read calls the native getter again and returns its result; nothing is cached in
            // this class.
            get => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgsMethods.get_SessionInfo(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionAddedEventArgs);
        }

        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface([In] ref Guid iid, [Out] out nint ppv)
        {
            ppv = default;
            // Since IsOverridableInterface always returns false, only an IInspectable request
            // takes this early NotHandled exit.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Succeeds when the native query returns a non-negative HRESULT; otherwise NotHandled
            // is returned.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
} // namespace Windows.System.RemoteSystems
