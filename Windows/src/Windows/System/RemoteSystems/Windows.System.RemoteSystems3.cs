/*
 * Wraps a native remote-system watcher: Start and Stop drive discovery, and events report systems
 * added, removed or updated, plus enumeration completion and errors. The object is reached through
 * three interface views of one native object: the base interface held in _inner, and the second
 * and third interfaces, queried lazily the first time a member that needs them is used. Members on
 * the later interfaces carry higher SupportedOSPlatform versions. Each event accessor asks an ABI
 * helper for a pair of delegates tied to this wrapper, then uses the first to subscribe and the
 * second to unsubscribe.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#nullable enable
namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemWatcher))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRemoteSystemWatcher))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    internal sealed class RemoteSystemWatcher : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemWatcher>
    {
        /// <summary>
        /// Reference to the base watcher interface; it backs Start, Stop, the three remote-system
        /// events, NativeObject and ThisPtr.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null!;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher => _inner;
        /// <summary>
        /// Cache for the second watcher interface, used by EnumerationCompleted and ErrorOccurred;
        /// stays null until one of those events is touched.
        /// </summary>
        private volatile global::WinRT.IObjectReference? ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2();
        /// <summary>
        /// Cache for the third watcher interface, used only by the User property.
        /// </summary>
        private volatile global::WinRT.IObjectReference? ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3();

        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2))]
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2()
        {
            // Only the first reference stored while the field is null is kept; a thread that loses
            // the race returns the reference that won.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemWatcher2)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2!;
        }

        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3))]
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3()
        {
            // Same lazy, race-tolerant pattern as the second interface, here keyed to the IID of
            // IRemoteSystemWatcher3.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemWatcher3)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3!;
        }
        private IRemoteSystemWatcher? _default => null;
        /// <summary>
        /// Zero becomes null; otherwise MarshalInspectable yields the managed watcher for that
        /// native pointer.
        /// </summary>
        public static RemoteSystemWatcher FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<RemoteSystemWatcher>.FromAbi(thisPtr);

        internal RemoteSystemWatcher(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the base watcher interface, so _inner and ThisPtr
            // always refer to that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemWatcher))));
        }

        /// <summary>
        /// Nulls compare as a zero pointer: two nulls are equal, a null and a live watcher are not.
        /// </summary>
        public static bool operator ==(RemoteSystemWatcher x, RemoteSystemWatcher y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(RemoteSystemWatcher x, RemoteSystemWatcher y) => !(x == y);
        public bool Equals(RemoteSystemWatcher other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemWatcher that && this == that;
        /// <summary>
        /// Hash uses the same pointer as equality, keeping equal watchers in the same bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-instance caches for the WinRT runtime layer, each created once on first access with
        /// CompareExchange so concurrent callers see one dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_queryInterfaceCache))]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_additionalTypeData))]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return this._additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards directly to the native watcher through the base interface.
        /// </summary>
        public void Start()
        {
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Start(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher);
        }

        /// <summary>
        /// Forwards directly to the native watcher through the base interface, as Start does.
        /// </summary>
        public void Stop()
        {
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Stop(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher);
        }

        /// <summary>
        /// Subscription is delegated to the native event through the helper; the same handler
        /// instance must be passed to remove for it to be matched.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemAddedEventArgs> RemoteSystemAdded
        {
            // Get_RemoteSystemAdded returns a pair for this wrapper: Item1 adds the handler and
            // Item2 removes it.
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemAdded(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemAdded(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item2.Invoke(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs> RemoteSystemRemoved
        {
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemRemoved(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemRemoved(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item2.Invoke(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs> RemoteSystemUpdated
        {
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemUpdated(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcherMethods.Get_RemoteSystemUpdated(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher, this).Item2.Invoke(value);
        }

        /// <summary>
        /// Relies on the second interface, so the first add or remove here triggers the lazy query
        /// for IRemoteSystemWatcher2.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs> EnumerationCompleted
        {
            // Item1 subscribes the handler on the native second interface; the remove accessor
            // below uses Item2 from the same helper.
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcher2Methods.Get_EnumerationCompleted(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcher2Methods.Get_EnumerationCompleted(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2, this).Item2.Invoke(value);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemWatcherErrorOccurredEventArgs> ErrorOccurred
        {
            add => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcher2Methods.Get_ErrorOccurred(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcher2Methods.Get_ErrorOccurred(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher2, this).Item2.Invoke(value);
        }

        /// <summary>
        /// Reads the user from the third interface, querying it on first use and calling into the
        /// native object on every read.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.System.User User => global::ABI.Windows.System.RemoteSystems.IRemoteSystemWatcher3Methods.get_User(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemWatcher3);

        /// <summary>
        /// Always false, so GetInterface declines only IInspectable before asking the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that a NotHandled result always leaves a zero pointer.
            ppv = global::System.IntPtr.Zero;

            // If the implementing type is overriding any interfaces, delegate to default implementation
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Since C#/WinRT types can aggregate native WinRT components and other .NET types,
            // all interface requests are initially directed to the native object. If the interface
            // is not available, the query is passed to the default implementation for handling.
            // This allows custom types to provide implementations of WinRT interfaces, override
            // interfaces, etc.

            // Use the actual native object (pseudo-aggregation)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT from TryAs means ppv already holds the interface taken
                // from the native watcher.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Let the standard .NET specified behavior take over
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0419 // Ambiguous reference in cref attribute
#pragma warning restore 0169 // The field 'xxx' is never used
#pragma warning restore 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
