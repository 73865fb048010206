/*
 * Wraps a native filter object that carries a list of remote-system kind strings. It can be built
 * in two ways: from managed code through a shared activation factory, or from an existing native
 * reference through FromAbi or the internal constructor. Either way, _inner becomes the reference
 * that equality, hashing, the RemoteSystemKinds getter and interface queries all use. A second
 * interface reference, for IRemoteSystemFilter, is obtained from the native object only when first
 * needed. All lazily created members are published with compare-and-swap, so concurrent callers
 * end up sharing one instance.
 */
namespace Windows.System.RemoteSystems
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemKindFilter))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemKindFilter))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed partial class RemoteSystemKindFilter : global::Windows.System.RemoteSystems.IRemoteSystemFilter, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemKindFilter>
    {
        /// <summary>
        /// The reference narrowed to the kind-filter interface. Both constructors set it, and
        /// ThisPtr and RemoteSystemKinds depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until first read through the IRemoteSystemFilter property, then keeps the
        /// first reference that was published.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemKindFilter => _inner;
        /// <summary>
        /// Queries the native object for the IID derived from the helper type of
        /// IRemoteSystemFilter. CompareExchange stores the result only while the field is null, and
        /// the field is then read back, so racing callers all receive the same stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter() { _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemFilter)))), null); return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter; }
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter();
        private global::Windows.System.RemoteSystems.IRemoteSystemKindFilter _default => null;
        /// <summary>
        /// Constructs a RemoteSystemKindFilter object with the specified kinds.
        /// </summary>
        /// <param name="remoteSystemKinds">The list of RemoteSystem kinds to look for.</param>
        public RemoteSystemKindFilter(global::System.Collections.Generic.IEnumerable<string> remoteSystemKinds)
        {
            // Create on the shared factory receives the kinds and returns a raw native pointer,
            // which the next steps wrap and then release.
            global::System.IntPtr ptr = global::Windows.System.RemoteSystems.RemoteSystemKindFilter._IRemoteSystemKindFilterFactory.Instance.Create(remoteSystemKinds);
            try
            {
                // Wraps the raw pointer in an object reference; from here on, _inner owns the
                // native object for this wrapper.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs even if wrapping throws, so the pointer from Create is released on both the
                // success and the failure path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads it; associates this
            // managed instance with its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Called last, once _inner exists and the registration above is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null directly; only a non-zero pointer is passed to
        /// MarshalInspectable.FromAbi.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemKindFilter FromAbi(nint thisPtr) => thisPtr is not (0) and var ptr ? global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.FromAbi(ptr) : null;
        /// <summary>
        /// Stores objRef narrowed to the kind-filter interface rather than objRef itself.
        /// </summary>
        internal RemoteSystemKindFilter(global::WinRT.IObjectReference objRef) { _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemKindFilter)))); }
        /// <summary>
        /// Null on either side counts as a zero pointer, so two nulls compare equal, and wrappers
        /// sharing one native pointer are equal even when they are different managed objects.
        /// </summary>
        public static bool operator ==(global::Windows.System.RemoteSystems.RemoteSystemKindFilter x, global::Windows.System.RemoteSystems.RemoteSystemKindFilter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Windows.System.RemoteSystems.RemoteSystemKindFilter x, global::Windows.System.RemoteSystems.RemoteSystemKindFilter y) => !(x == y);
        public bool Equals(global::Windows.System.RemoteSystems.RemoteSystemKindFilter other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.System.RemoteSystems.RemoteSystemKindFilter other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal filters always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds a dictionary, but CompareExchange keeps it only if none is stored yet; returning
        /// the field gives every caller the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read calls the native getter through _inner; the list is not cached on this
        /// wrapper.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> RemoteSystemKinds => ABI.Windows.System.RemoteSystems.IRemoteSystemKindFilterMethods.get_RemoteSystemKinds(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemKindFilter);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that a declined request never returns a stale pointer.
            ppv = (nint)0;
            // IsOverridableInterface is false for every IID, so the only request declined here is
            // IInspectable.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IRemoteSystemKindFilterFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Fetches the activation factory for the kind filter and narrows it to the factory
            /// interface, whose IID comes from the helper type of IRemoteSystemKindFilterFactory.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj = global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemKindFilterFactory))));
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// A single shared factory, created by the static initializer before Instance first
            /// returns it, so every public constructor call goes through the same _obj.
            /// </summary>
            private static global::Windows.System.RemoteSystems.RemoteSystemKindFilter._IRemoteSystemKindFilterFactory _instance = new global::Windows.System.RemoteSystems.RemoteSystemKindFilter._IRemoteSystemKindFilterFactory();
            internal static global::Windows.System.RemoteSystems.RemoteSystemKindFilter._IRemoteSystemKindFilterFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, while the filter instances above report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
