/*
 * Wraps a native Windows Runtime object for an invitation to a remote system session, exposing the
 * sending system and the session's info. The constructor narrows the given object reference to the
 * invitation interface, and both properties pass that stored reference to static ABI helpers,
 * which return further projected wrappers. Equality and hashing compare native interface pointers,
 * so wrappers for the same native object are equal. Two lazily created dictionaries back the
 * interop layer's caches, and custom interface queries are forwarded to the native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionInvitation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitation))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionInvitation : global::System.IEquatable<RemoteSystemSessionInvitation>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Written once by the constructor; ThisPtr, NativeObject and both properties depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Returns the native pointer that serves as this wrapper's identity for == and
        /// GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitation => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitation _default => null;

        /// <summary>
        /// Zero maps straight to null; otherwise MarshalInspectable yields the projected invitation
        /// for the pointer.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionInvitation FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitation>.FromAbi(thisPtr);

        internal RemoteSystemSessionInvitation(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the IID obtained from the invitation interface's helper type,
            // so the stored reference is that interface.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionInvitation).GetHelperType()));
        }

        /// <summary>
        /// Null is read as a zero pointer, so two nulls compare equal and a null differs from any
        /// wrapper with a nonzero pointer.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionInvitation x, RemoteSystemSessionInvitation y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionInvitation x, RemoteSystemSessionInvitation y) => !(x == y);
        public bool Equals(RemoteSystemSessionInvitation other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionInvitation other && this == other;

        /// <summary>
        /// Shares its input with ==, so wrappers that compare equal hash the same.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first thread to replace null publishes its dictionary; later or racing callers
            // get that same instance back.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Because the field is volatile, a dictionary published by one thread is seen here by the
        /// others, which then skip creating one.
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
        /// Each access calls through the ABI and returns a projected wrapper; nothing is cached
        /// here, so repeated reads may return different wrapper instances, which == still compares
        /// by native pointer.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystem Sender => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInvitationMethods.get_Sender(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitation);
        public global::Windows.System.RemoteSystems.RemoteSystemSessionInfo SessionInfo => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionInvitationMethods.get_SessionInfo(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionInvitation);
        private bool IsOverridableInterface(global::System.Guid iid) { return false; }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clearing ppv first means the declined paths return no pointer.
            ppv = default;
            // IsOverridableInterface always returns false, so only an IInspectable request is sent
            // back to default handling here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports failure with a negative HRESULT, which declines the query; on success
            // ppv holds the interface pointer and the query counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
