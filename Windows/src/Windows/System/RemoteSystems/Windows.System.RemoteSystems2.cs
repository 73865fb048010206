/*
 * Wraps a native event-arguments object that carries a RemoteSystem, such as the one passed with
 * RemoteSystemWatcher.RemoteSystemUpdated. No public constructor is shown; instances come from
 * FromAbi or the internal constructor, which adopt an existing native reference. The RemoteSystem
 * property reads through that reference on every call, equality and hashing compare the native
 * interface pointer, and interface queries are tried against the native object before default .NET
 * handling.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#nullable enable
namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRemoteSystemUpdatedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    internal sealed class RemoteSystemUpdatedEventArgs : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemUpdatedEventArgs>
    {
        /// <summary>
        /// Reference to the native event-args interface; the internal constructor assigns it, and
        /// it backs NativeObject, ThisPtr and the RemoteSystem read.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null!;
        /// <summary>
        /// Raw interface pointer used as the object's identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemUpdatedEventArgs => _inner;
        private IRemoteSystemUpdatedEventArgs? _default => null;
        /// <summary>
        /// Zero becomes null; any other pointer is marshaled to a managed wrapper of this type by
        /// MarshalInspectable.
        /// </summary>
        public static RemoteSystemUpdatedEventArgs FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<RemoteSystemUpdatedEventArgs>.FromAbi(thisPtr);

        internal RemoteSystemUpdatedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the event-args interface, identified by the IID of
            // its helper type, so later reads always go through that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemUpdatedEventArgs))));
        }

        /// <summary>
        /// Null operands are treated as a zero pointer, so null equals null and a null never equals
        /// a live wrapper.
        /// </summary>
        public static bool operator ==(RemoteSystemUpdatedEventArgs x, RemoteSystemUpdatedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(RemoteSystemUpdatedEventArgs x, RemoteSystemUpdatedEventArgs y) => !(x == y);
        public bool Equals(RemoteSystemUpdatedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemUpdatedEventArgs that && this == that;
        /// <summary>
        /// Uses the same pointer as equality so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created per-instance caches for the WinRT runtime layer; CompareExchange keeps
        /// the first dictionary created if threads race.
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
        /// Fetched from the native object on each access; no managed copy is kept.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystem RemoteSystem => global::ABI.Windows.System.RemoteSystems.IRemoteSystemUpdatedEventArgsMethods.get_RemoteSystem(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemUpdatedEventArgs);

        /// <summary>
        /// Always false, so GetInterface declines only IInspectable before consulting the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled path returns a zero pointer.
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
                // A non-negative HRESULT from TryAs means ppv holds the interface obtained from
                // the native object.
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
