/*
 * Wraps a native Windows Runtime connection-info object and exposes whether the remote system is
 * proximal. It also offers a static call that tries to build one from an AppServiceConnection.
 * Instances come from existing native objects, through FromAbi, the internal constructor or the
 * static call. The static call goes through a statics object reference that is fetched from the
 * activation factory on first use and then shared across all instances. Equality, hashing and
 * interface queries compare and forward through the native pointer held in _inner.
 */
#pragma warning disable 0169

namespace Windows.System.RemoteSystems
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemConnectionInfo))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionInfo))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class RemoteSystemConnectionInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo>
    {
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Static and shared by every caller; it stays null until the first static call needs it.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Raw pointer compared by == and hashed by GetHashCode, so wrappers over one native object
        /// are treated as equal.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfo => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemConnectionInfo _default => null;

        public static I As<I>() => WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo>.AsInterface<I>();

        private static WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics()
        {
            // If callers race, CompareExchange keeps only the first reference stored while the
            // field is null, and all callers return that stored value.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics, WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionInfoStatics)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics;
        }

        private static WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics();

        /// <summary>
        /// Passes connection straight to the native statics; this wrapper adds no check on the
        /// argument or the result.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo TryCreateFromAppServiceConnection(global::Windows.ApplicationModel.AppService.AppServiceConnection connection) => global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionInfoStaticsMethods.TryCreateFromAppServiceConnection(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfoStatics, connection);
        public static global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo>.FromAbi(thisPtr);
        }
        internal RemoteSystemConnectionInfo(WinRT.IObjectReference objRef)
        {
            // Queries objRef for IRemoteSystemConnectionInfo, and every later instance call goes
            // through that reference.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.RemoteSystems.IRemoteSystemConnectionInfo))));
        }
        /// <summary>
        /// Null becomes IntPtr.Zero, so null == null is true and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo x, global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo y) => ((object)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object)y != null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo x, global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo y) => !(x == y);
        public bool Equals(global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo other) => this == other;
        public override bool Equals(object obj)
        {
            var info = obj as global::Windows.System.RemoteSystems.RemoteSystemConnectionInfo;
            // The object cast skips the overloaded == during the null check; other types or null
            // give false.
            return (object)info != null && this == info;
        }
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the dictionary that wins the compare-exchange is kept and returned to every
            // caller.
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
        /// Each read calls into the native object; nothing is cached.
        /// </summary>
        public bool IsProximal => global::ABI.Windows.System.RemoteSystems.IRemoteSystemConnectionInfoMethods.get_IsProximal(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemConnectionInfo);

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled for the runtime to handle; other IIDs are forwarded,
            // and a non-negative HRESULT from TryAs means ppv holds the interface.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
