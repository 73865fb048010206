namespace Windows.System.RemoteSystems
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    /// <summary>
    /// Wraps the runtime object passed to Updated handlers; every member reads through the single
    /// interface reference held in _inner.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionUpdatedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRemoteSystemSessionUpdatedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionUpdatedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemSessionUpdatedEventArgs>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Falls back to NativeObject only when _inner is null; both paths point at the same native
        /// object, so equality and hashing stay consistent.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionUpdatedEventArgs => _inner;
        private IRemoteSystemSessionUpdatedEventArgs _default => null;

        /// <summary>Gets an object from the Windows Runtime context.</summary>
        /// <param name="thisPtr">A pointer to a Windows Runtime object.</param>
        /// <returns>An object for the input thisPtr.</returns>
        /// <remarks>
        /// thisPtr is a pointer to Windows Runtime object that exposes the IInspectable interface.
        /// </remarks>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionUpdatedEventArgs FromAbi(IntPtr thisPtr)
        {
            // A null native pointer maps to a null wrapper instead of an object with nothing
            // behind it.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionUpdatedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>Constructs an instance of RemoteSystemSessionUpdatedEventArgs.</summary>
        /// <param name="objRef">The object which is wrapped by the current instance.</param>
        internal RemoteSystemSessionUpdatedEventArgs(IObjectReference objRef)
        {
            // Narrows the incoming reference to this class's default interface once, so every
            // later property call goes through that one reference and no query is repeated per
            // call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionUpdatedEventArgs))));
        }

        /// <summary>Determines whether the specified object have the same metadata pointer as the current instance.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if the metadata pointers are equals; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(RemoteSystemSessionUpdatedEventArgs x, RemoteSystemSessionUpdatedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        /// <summary>Determines whether the specified object have a different metadata pointer by pointer than the current instance.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if the metadata pointers are not equals; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(RemoteSystemSessionUpdatedEventArgs x, RemoteSystemSessionUpdatedEventArgs y) => !(x == y);
        /// <summary>Determines whether the specified <see cref="RemoteSystemSessionUpdatedEventArgs"/> is equal to the current instance.</summary>
        /// <param name="other">The <see cref="RemoteSystemSessionUpdatedEventArgs"/> to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified <see cref="RemoteSystemSessionUpdatedEventArgs"/> is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public bool Equals(RemoteSystemSessionUpdatedEventArgs other) => this == other;
        /// <summary>Determines whether the specified object is equal to the current instance.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified object is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj) => obj is RemoteSystemSessionUpdatedEventArgs that && this == that;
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
        /// Each read crosses to the native object, which reports the state of the session as it was
        /// updated.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemSessionInfo SessionInfo => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionUpdatedEventArgsMethods.get_SessionInfo(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionUpdatedEventArgs);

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
