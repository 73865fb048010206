namespace Windows.System.RemoteSystems
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    /// <summary>
    /// Wraps the native session watcher; Start, Stop, Status and all three events go through the
    /// single reference held in _inner.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionWatcher))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRemoteSystemSessionWatcher))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionWatcher : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionWatcher>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Falls back to NativeObject only when _inner is null; both paths point at the same native
        /// object, so equality and hashing stay consistent.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher => _inner;
        private IRemoteSystemSessionWatcher _default => null;

        /// <summary>Gets an object from the Windows Runtime context.</summary>
        /// <param name="thisPtr">A pointer to a Windows Runtime object.</param>
        /// <returns>An object for the input thisPtr.</returns>
        /// <remarks>
        /// thisPtr is a pointer to Windows Runtime object that exposes the IInspectable interface.
        /// </remarks>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher FromAbi(IntPtr thisPtr)
        {
            // A null native pointer maps to a null wrapper instead of an object with nothing
            // behind it.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher>.FromAbi(thisPtr);
        }

        /// <summary>Constructs an instance of RemoteSystemSessionWatcher.</summary>
        /// <param name="objRef">The object which is wrapped by the current instance.</param>
        internal RemoteSystemSessionWatcher(IObjectReference objRef)
        {
            // Narrows the incoming reference to the watcher interface once, so the methods and
            // event accessors share that one reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionWatcher))));
        }

        /// <summary>Determines whether the specified object have the same metadata pointer as the current instance.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if the metadata pointers are equals; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(RemoteSystemSessionWatcher x, RemoteSystemSessionWatcher y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        /// <summary>Determines whether the specified object have a different metadata pointer by pointer than the current instance.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if the metadata pointers are not equals; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(RemoteSystemSessionWatcher x, RemoteSystemSessionWatcher y) => !(x == y);
        /// <summary>Determines whether the specified <see cref="RemoteSystemSessionWatcher"/> is equal to the current instance.</summary>
        /// <param name="other">The <see cref="RemoteSystemSessionWatcher"/> to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified <see cref="RemoteSystemSessionWatcher"/> is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public bool Equals(RemoteSystemSessionWatcher other) => this == other;
        /// <summary>Determines whether the specified object is equal to the current instance.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified object is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj) => obj is RemoteSystemSessionWatcher that && this == that;
        /// <summary>Serves as the default hash function.</summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Several threads may race here; CompareExchange keeps only the first dictionary
            // stored and the others are dropped, so every caller then reads the same cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins rule as the interface cache, so all callers share one
            // dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Attach Added, Removed and Updated before calling Start, or sessions reported early can
        /// be missed.
        /// </summary>
        public void Start()
        {
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Start(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher);
        }
        public void Stop()
        {
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Stop(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher);
        }
        /// <summary>
        /// Item1 of the pair registers a handler and Item2 removes one; to remove, pass the same
        /// delegate instance that was added.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher, global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs> Added
        {
            // Get_Added is keyed on this wrapper, so the add and the remove must go through the
            // same instance to reach the same registration.
            add =>
                global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Added(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Added(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Same add and remove pairing as Added; Item1 registers and Item2 removes, each for the
        /// exact delegate instance given.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher, global::Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs> Removed
        {
            add =>
                global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Removed(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Removed(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Same add and remove pairing as Added; Item1 registers and Item2 removes, each for the
        /// exact delegate instance given.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionWatcher, global::Windows.System.RemoteSystems.RemoteSystemSessionUpdatedEventArgs> Updated
        {
            add =>
                global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Updated(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.Get_Updated(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Each read asks the native watcher, so the value can change between reads while it is
        /// running.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemSessionWatcherStatus Status => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionWatcherMethods.get_Status(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionWatcher);

        private bool IsOverridableInterface(Guid iid)
            => false;
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's default handling so identity queries are not
            // answered from the wrapped interface.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative result is a success code, not just zero, so the returned pointer is
            // used whenever the cast succeeds.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
