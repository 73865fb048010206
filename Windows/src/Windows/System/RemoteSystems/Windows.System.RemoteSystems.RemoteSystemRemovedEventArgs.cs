/*
 * Wraps a native event-arguments object that reports the identifier of a remote system. FromAbi or
 * the internal constructor sets _inner, and every other member works from it. Equality and hashing
 * both use the native pointer, so they agree. Dictionaries are created on demand and shared across
 * threads through compare-and-swap. GetInterface forwards casts to the native object, except for
 * IInspectable.
 */
namespace Windows.System.RemoteSystems
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgs))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class RemoteSystemRemovedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemRemovedEventArgs>
    {
        /// <summary>
        /// Reference narrowed to the removed-event interface; RemoteSystemId, ThisPtr and
        /// NativeObject all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until MakeQueryInterfaceCache publishes it; volatile so that other threads observe
        /// the published value.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemRemovedEventArgs => _inner;
        private global::Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgs _default => null;
        /// <summary>
        /// Returns null for a zero pointer without calling the marshaler; otherwise it hands the
        /// pointer to MarshalInspectable.FromAbi.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs FromAbi(nint thisPtr) => thisPtr is not (0) and var ptr ? global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.FromAbi(ptr) : null;
        /// <summary>
        /// Narrows objRef to the IID taken from the helper type of IRemoteSystemRemovedEventArgs
        /// and keeps only that narrowed reference.
        /// </summary>
        internal RemoteSystemRemovedEventArgs(global::WinRT.IObjectReference objRef) { _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgs)))); }
        /// <summary>
        /// Treats null as pointer zero: two nulls are equal, and two wrappers over the same native
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs x, global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs x, global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// The new dictionary is stored only if the field is still null; the field is returned, so
        /// concurrent first callers share whichever dictionary was stored first.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Calls the native getter through _inner on every read, with no caching in this class.
        /// </summary>
        public string RemoteSystemId => ABI.Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgsMethods.get_RemoteSystemId(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemRemovedEventArgs);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero before any branch, so both NotHandled returns pass back a zero pointer.
            ppv = (nint)0;
            // Since IsOverridableInterface returns false for every IID, only IInspectable is
            // turned away here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs, and ppv then carries the interface
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
