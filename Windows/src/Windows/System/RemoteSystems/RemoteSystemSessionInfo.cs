/*
 * Wraps a native Windows Runtime object that describes a remote system session, exposing its
 * display names and a way to join it. The constructor narrows the given object reference to the
 * session-info interface, and JoinAsync and both name properties pass that stored reference to
 * static ABI helpers. Equality and hashing rest on the native interface pointer, so wrappers for
 * the same native object compare equal. The interop layer gets two lazily built per-instance
 * dictionaries, and custom interface queries are forwarded to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using WinRT;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1734
#pragma warning disable CS8500
#pragma warning disable CS8502
#pragma warning disable CS8509
#nullable enable
namespace Windows.System.RemoteSystems
{
    using WinRT;


    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionInfo : global::System.IEquatable<RemoteSystemSessionInfo>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the narrowed interface reference from the constructor; all native calls and
        /// identity checks use it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The native pointer exposed here drives both equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInfo => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionInfo _default => null;

        /// <summary>
        /// A zero pointer short-circuits to null; a nonzero one is handed to MarshalInspectable to
        /// obtain the projected object.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionInfo FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionInfo>.FromAbi(thisPtr);

        internal RemoteSystemSessionInfo(global::WinRT.IObjectReference objRef)
        {
            // The helper type supplies the IID, and As queries objRef for it, so later ABI calls
            // run against the session-info interface.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInfo).GetHelperType()));
        }

        /// <summary>
        /// Null becomes a zero pointer on either side, so null == null is true, and null never
        /// equals a wrapper holding a nonzero pointer.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionInfo x, RemoteSystemSessionInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionInfo x, RemoteSystemSessionInfo y) => !(x == y);
        public bool Equals(RemoteSystemSessionInfo other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionInfo other && this == other;

        /// <summary>
        /// Consistent with ==, because both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If another thread has already stored a dictionary, CompareExchange leaves it in
            // place and the next line returns that shared one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Once the volatile field is set, the cache is returned without calling the creation path.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Starts the join on the native side and returns the native asynchronous operation; its
        /// result type is the join result wrapper.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteSystems.RemoteSystemSessionJoinResult> JoinAsync() => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInfoMethods.JoinAsync(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInfo);
        /// <summary>
        /// Both name properties query the native object on each read; no value is kept in this
        /// class.
        /// </summary>
        public string ControllerDisplayName => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInfoMethods.get_ControllerDisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInfo);
        public string DisplayName => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInfoMethods.get_DisplayName(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInfo);
        private bool IsOverridableInterface(global::System.Guid iid) { return false; }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero so that every NotHandled result returns no pointer.
            ppv = default;
            // IsOverridableInterface always returns false, so only the IInspectable IID drops out
            // here to default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A failed TryAs (negative HRESULT) declines the query; success means ppv already
            // holds the requested interface pointer, so the query is marked handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
