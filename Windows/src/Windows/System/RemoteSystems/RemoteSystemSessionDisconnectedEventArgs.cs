/*
 * Wraps a native Windows Runtime object so .NET code can read why a remote system session was
 * disconnected, through its Reason property. The constructor narrows the given object reference to
 * the event-args interface once, and Reason passes that stored reference to a static ABI helper on
 * every read. Equality and hashing compare the native interface pointer, so separate wrappers over
 * the same native object count as equal. Lazily created dictionaries serve the interop layer's
 * caches, and custom interface queries are forwarded to the native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionDisconnectedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionDisconnectedEventArgs : global::System.IEquatable<RemoteSystemSessionDisconnectedEventArgs>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Assigned once in the constructor; every native call in this class goes through this
        /// reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The pointer returned here is the identity used by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionDisconnectedEventArgs => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionDisconnectedEventArgs _default => null;

        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable supplies the projected
        /// object for that native pointer.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs>.FromAbi(thisPtr);

        internal RemoteSystemSessionDisconnectedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the IID taken from the interface's helper type, so the stored
            // reference targets the event-args interface itself.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionDisconnectedEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Null operands map to a zero pointer, so comparing two nulls gives true, and a null
        /// against a live wrapper gives false unless that wrapper's pointer is zero.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionDisconnectedEventArgs x, RemoteSystemSessionDisconnectedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionDisconnectedEventArgs x, RemoteSystemSessionDisconnectedEventArgs y) => !(x == y);
        public bool Equals(RemoteSystemSessionDisconnectedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionDisconnectedEventArgs other && this == other;

        /// <summary>
        /// Uses the same pointer as ==, which keeps equal objects hashing alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to find the field null gets its dictionary stored; a losing
            // thread discards its own dictionary and returns the winner's.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the volatile field first, so the creation path runs only while the cache is still
        /// null.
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
        /// Not cached here; each access asks the native object again through the ABI helper.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedReason Reason => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionDisconnectedEventArgsMethods.get_Reason(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionDisconnectedEventArgs);
        private bool IsOverridableInterface(global::System.Guid iid) { return false; }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed up front so the declined paths return no pointer.
            ppv = default;
            // IsOverridableInterface always returns false here, so only a request for IInspectable
            // is left for default handling at this point.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; a negative value means the interface is unavailable and
            // the request is declined, while success leaves the interface pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
