/*
 * Wraps a Windows Runtime connection-request object in a managed class that forwards each property
 * and static creation call to native COM interfaces. The public constructor asks one shared
 * factory wrapper to create the native object, wraps the returned pointer in an object reference
 * kept in _inner, and then registers this wrapper with ComWrappers. The second and third request
 * interfaces and the two statics interfaces are queried on first use and cached in volatile
 * fields, with Interlocked.CompareExchange keeping one result when threads race. Equality and
 * hashing compare native interface pointers, so two wrappers over the same native object are
 * equal.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'

#nullable enable
using WinRT;

namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemConnectionRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequest))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed partial class RemoteSystemConnectionRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteSystemConnectionRequest>
    {
        /// <summary>
        /// Reference to the default interface; both constructors set it, and ThisPtr, NativeObject
        /// and every lazily queried interface start from it, so it must be assigned before any of
        /// them is read.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        public RemoteSystemConnectionRequest(global::Windows.System.RemoteSystems.RemoteSystem remoteSystem)
        {
            // Create hands back a raw pointer; the finally block below disposes it even if
            // wrapping throws, so the object reference built from it must hold its own reference.
            nint ptr = _IRemoteSystemConnectionRequestFactory.Instance.Create(remoteSystem);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Runs after the try block because ThisPtr reads _inner, which only now holds the
            // wrapped pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Raw native pointer used for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The default interface needs no extra query; it is the reference the object was built
        /// around.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest => _inner;

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2()
        {
            // Stores the queried reference only if the field is still null; if another thread
            // stored first, this thread's result is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequest2).GetHelperType())), null);
            // Reads the field again so that every caller, winner or loser of the race, gets the
            // same cached reference.
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2;
        }
        /// <summary>
        /// Fast path reads the volatile field and queries the native object only while it is still
        /// null; RemoteSystemApp reads through this reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequest3).GetHelperType())), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3;
        }
        /// <summary>
        /// Same lazy cache for the third interface, which ConnectionToken reads through.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3();

        private global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequest? _default => null;


        /// <summary>
        /// Asks the class's activation factory for interface I, so no instance is needed.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest>.AsInterface<I>();

        /// <summary>
        /// Static cache shared by all instances; it is obtained from the activation factory, not
        /// from a native instance.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics, global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequestStatics).GetHelperType())), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics;
        }
        /// <summary>
        /// Used only by CreateForApp.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics();

        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2, global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequestStatics2).GetHelperType())), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2;
        }
        /// <summary>
        /// Used by both token-based creation methods.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2 => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2 ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2();

        /// <summary>Creates an instance of <see cref="RemoteSystemConnectionRequest" />.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public static global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest CreateForApp(global::Windows.System.RemoteSystems.RemoteSystemApp remoteSystemApp) =>
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequestStaticsMethods.CreateForApp(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics, remoteSystemApp);

        /// <summary>Creates an instance of <see cref="RemoteSystemConnectionRequest" />.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest CreateFromConnectionToken(string connectionToken) =>
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequestStatics2Methods.CreateFromConnectionToken(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2, connectionToken);

        /// <summary>Creates an instance of <see cref="RemoteSystemConnectionRequest" />.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest CreateFromConnectionTokenForUser(global::Windows.System.User user, string connectionToken) =>
            global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequestStatics2Methods.CreateFromConnectionTokenForUser(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequestStatics2, user, connectionToken);

        /// <summary>
        /// A zero pointer maps to null; any other pointer is marshaled into a managed wrapper.
        /// </summary>
        public static RemoteSystemConnectionRequest FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<RemoteSystemConnectionRequest>.FromAbi(thisPtr);
        /// <summary>
        /// Unlike the public constructor, this one only queries objRef for the default interface
        /// and does not register with ComWrappers.
        /// </summary>
        internal RemoteSystemConnectionRequest(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionRequest).GetHelperType()));
        /// <summary>
        /// A null side counts as pointer zero, so two nulls compare equal, while null against a
        /// live wrapper with a nonzero pointer compares unequal.
        /// </summary>
        public static bool operator ==(RemoteSystemConnectionRequest x, RemoteSystemConnectionRequest y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemConnectionRequest x, RemoteSystemConnectionRequest y) => !(x == y);
        /// <summary>
        /// Defers to operator ==, so equality means the same native pointer.
        /// </summary>
        public bool Equals(RemoteSystemConnectionRequest other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemConnectionRequest o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true here, while the nested factory wrapper reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange returns the previous value: null for the thread that installed its new
        /// dictionary, which then reads that dictionary back through the field; a racing thread
        /// instead gets the winner's dictionary directly.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same lazy, race-tolerant creation as the query-interface cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public string ConnectionToken => global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequest3Methods.get_ConnectionToken(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest3);
        /// <summary>
        /// Reads through the default interface held in _inner.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystem RemoteSystem => global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequestMethods.get_RemoteSystem(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest);

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.System.RemoteSystems.RemoteSystemApp RemoteSystemApp => global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionRequest2Methods.get_RemoteSystemApp(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionRequest2);
        /// <summary>
        /// Returns false for every IID, so no interface is overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false
                    ;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled path hands back a zero pointer.
            ppv = default;
            // IInspectable is left NotHandled. Any other IID is queried on the native object, and
            // a non-negative HRESULT from TryAs counts as success with ppv filled in.
            return IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IRemoteSystemConnectionRequestFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Factory interface reference obtained from the activation factory; Create on Instance
            /// runs against it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;

            /// <summary>
            /// Resolves the factory interface once, when the single instance is built.
            /// </summary>
            public _IRemoteSystemConnectionRequestFactory() => _obj = global::WinRT.ActivationFactory<RemoteSystemConnectionRequest>.As(global::WinRT.GuidGenerator.GetIID(typeof(IRemoteSystemConnectionRequestFactory).GetHelperType()));

            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// One instance per process, created during type initialization and shared by every
            /// call to the public constructor.
            /// </summary>
            private static _IRemoteSystemConnectionRequestFactory _instance = new();
            internal static _IRemoteSystemConnectionRequestFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the outer class.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Lazily creates this wrapper's own caches in the same race-tolerant way as the outer
            /// class.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
#pragma warning restore
