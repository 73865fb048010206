/*
 * Wraps a Windows Runtime filter that selects remote systems by discovery type. The public
 * constructor passes the discovery-type value to one shared factory wrapper, takes ownership of
 * the resulting native object through _inner, and registers the wrapper with ComWrappers.
 * RemoteSystemDiscoveryType reads the value back through the default interface. The general filter
 * interface is queried lazily and cached in a volatile field. Equality and hashing compare native
 * interface pointers, as in the connection-request wrapper.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'

#nullable enable
using WinRT;

namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilter))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed partial class RemoteSystemDiscoveryTypeFilter : global::Windows.System.RemoteSystems.IRemoteSystemFilter, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemDiscoveryTypeFilter>
    {
        /// <summary>
        /// Default-interface reference set by both constructors; ThisPtr, NativeObject and the
        /// filter-interface query all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        public RemoteSystemDiscoveryTypeFilter(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryType discoveryType)
        {
            // The factory returns a raw pointer that is wrapped and then disposed in the finally
            // block, even if wrapping fails.
            nint ptr = _IRemoteSystemDiscoveryTypeFilterFactory.Instance.Create(discoveryType);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration must follow the try block, since ThisPtr reads the just-assigned
            // _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Pointer used for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        public static RemoteSystemDiscoveryTypeFilter FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<RemoteSystemDiscoveryTypeFilter>.FromAbi(thisPtr);
        /// <summary>
        /// Builds a wrapper around an existing reference by querying the default interface, without
        /// the ComWrappers registration the public constructor performs.
        /// </summary>
        internal RemoteSystemDiscoveryTypeFilter(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilter).GetHelperType()));
        /// <summary>
        /// Two nulls compare equal because each becomes pointer zero. Two wrappers over the same
        /// native object compare equal even when they are distinct managed objects.
        /// </summary>
        public static bool operator ==(RemoteSystemDiscoveryTypeFilter x, RemoteSystemDiscoveryTypeFilter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemDiscoveryTypeFilter x, RemoteSystemDiscoveryTypeFilter y) => !(x == y);
        public bool Equals(RemoteSystemDiscoveryTypeFilter other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemDiscoveryTypeFilter o && this == o;
        /// <summary>
        /// Hashes the pointer that == compares, so equal filters give equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// The thread whose CompareExchange sees null installed the dictionary and reads it back;
        /// any other thread receives the dictionary already stored.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same one-winner lazy creation for the type-data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Reads the discovery type from the native object through the default interface.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemDiscoveryType RemoteSystemDiscoveryType => global::ABI.Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilterMethods.get_RemoteSystemDiscoveryType(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemDiscoveryTypeFilter);

        /// <summary>
        /// No query is needed; the default interface is the reference the wrapper holds.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemDiscoveryTypeFilter => _inner;

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter()
        {
            // Only the first stored reference survives a race; later results are discarded, and
            // the next line returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemFilter).GetHelperType())), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        }
        /// <summary>
        /// Queries the filter interface only while the cached field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter();

        private global::Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilter? _default => null;

        private bool IsOverridableInterface(in global::System.Guid iid) => false
                    ;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that NotHandled results return a zero pointer.
            ppv = default;
            // IInspectable requests are left NotHandled. Other IIDs go to the native object, and a
            // non-negative HRESULT makes the result Handled.
            return IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IRemoteSystemDiscoveryTypeFilterFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;

            /// <summary>
            /// Gets the factory interface from the class's activation factory once, when the shared
            /// instance is constructed.
            /// </summary>
            public _IRemoteSystemDiscoveryTypeFilterFactory() => _obj = global::WinRT.ActivationFactory<RemoteSystemDiscoveryTypeFilter>.As(global::WinRT.GuidGenerator.GetIID(typeof(IRemoteSystemDiscoveryTypeFilterFactory).GetHelperType()));

            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// A single static instance created at type initialization serves every call to the
            /// public constructor.
            /// </summary>
            private static _IRemoteSystemDiscoveryTypeFilterFactory _instance = new();
            internal static _IRemoteSystemDiscoveryTypeFilterFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory wrapper reports false here, while the outer filter class reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
#pragma warning restore
