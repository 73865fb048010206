/*
 * Wraps a native Windows Runtime authorization-kind filter so managed code can create one from a
 * RemoteSystemAuthorizationKind and read that kind back. The public constructor asks the nested
 * factory for a native pointer. It turns the pointer into the object reference kept in _inner,
 * releases the raw pointer, and then registers this wrapper. The kind getter, equality, hashing
 * and interface queries all reach the native object through _inner. The IRemoteSystemFilter
 * reference and the two per-object dictionaries start as null and are built on first use. A
 * compare-exchange makes concurrent first callers end up sharing one instance.
 */
#pragma warning disable 0169

namespace Windows.System.RemoteSystems
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144)]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAuthorizationKindFilter))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed partial class RemoteSystemAuthorizationKindFilter : global::Windows.System.RemoteSystems.IRemoteSystemFilter, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter>
    {
        /// <summary>
        /// Native object reference that every instance member reads through; it is assigned only in
        /// the two constructors.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IRemoteSystemFilter view of the native object; it stays null until the property
        /// below is first read.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Raw interface pointer that ==, != and GetHashCode compare, so wrapper identity follows
        /// the native pointer rather than the managed object.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemAuthorizationKindFilter => _inner;

        private WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter()
        {
            // If two threads race here, both may call As, but CompareExchange stores a value only
            // while the field is still null. Both callers then return the single stored reference,
            // and the other result is not kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter, (WinRT.IObjectReference)((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemFilter)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        }

        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter();

        private global::Windows.System.RemoteSystems.IRemoteSystemAuthorizationKindFilter _default => null;

        public RemoteSystemAuthorizationKindFilter(global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKind remoteSystemAuthorizationKind)
        {
            // The factory hands back a raw native pointer, which is wrapped before anything else
            // happens.
            nint ptr = _IRemoteSystemAuthorizationKindFilterFactory.Instance.Create(remoteSystemAuthorizationKind);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // This runs in finally so the raw pointer is released whether or not wrapping it
                // succeeded.
                WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration reads ThisPtr, which depends on _inner, so both calls must come after
            // the assignment above.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Each read calls into the native object; the value is not cached on the managed side.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKind RemoteSystemAuthorizationKind => global::ABI.Windows.System.RemoteSystems.IRemoteSystemAuthorizationKindFilterMethods.get_RemoteSystemAuthorizationKind(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemAuthorizationKindFilter);
        public static global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter FromAbi(nint thisPtr)
        {
            // A zero pointer yields null rather than a wrapper; any other pointer is passed to
            // MarshalInspectable to obtain the managed object.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter>.FromAbi(thisPtr);
        }
        internal RemoteSystemAuthorizationKindFilter(WinRT.IObjectReference objRef)
        {
            // Wraps an existing native object by querying objRef for the filter interface; unlike
            // the public constructor, it does no registration or Init.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAuthorizationKindFilter))));
        }
        /// <summary>
        /// Null maps to IntPtr.Zero, so two nulls are equal and null never equals a live wrapper.
        /// Two distinct wrappers over the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter x, global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter y) => ((object)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object)y != null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter x, global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter y) => !(x == y);
        public bool Equals(global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter other) => this == other;
        public override bool Equals(object obj)
        {
            var filter = obj as global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter;
            // The cast to object avoids recursing into the overloaded ==; null or an object of
            // another type gives false.
            return (object)filter != null && this == filter;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same lazy pattern as the IRemoteSystemFilter reference: only the first dictionary to
            // win the compare-exchange is kept, and every caller gets that one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can decline
        /// a query early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is answered NotHandled so the runtime's default handling applies to it.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is forwarded to the native object; a non-negative HRESULT from TryAs
            // means ppv now holds the requested interface.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IRemoteSystemAuthorizationKindFilterFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Created once, when the nested type is initialized; its constructor fetches the
            /// activation factory and queries it for the factory interface.
            /// </summary>
            private static _IRemoteSystemAuthorizationKindFilterFactory _instance = new _IRemoteSystemAuthorizationKindFilterFactory();

            private nint ThisPtr => _obj.ThisPtr;

            public _IRemoteSystemAuthorizationKindFilterFactory()
            {
                _obj = WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemAuthorizationKindFilter>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemAuthorizationKindFilterFactory))));
            }

            internal static _IRemoteSystemAuthorizationKindFilterFactory Instance => _instance;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _obj; }
            /// <summary>
            /// Unlike the filter wrapper, the factory reports false here.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => false; }

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Same compare-exchange lazy creation as the outer class, kept per factory instance.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
