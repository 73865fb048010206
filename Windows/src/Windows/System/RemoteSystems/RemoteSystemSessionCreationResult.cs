/*
 * Wraps a native Windows Runtime object so .NET code can read the outcome of creating a remote
 * system session. The Session and Status properties each forward to static ABI helpers, passing
 * the one object reference that the constructor stores. Equality and hashing follow the native
 * interface pointer instead of managed identity, so two wrappers around the same native object
 * compare equal. Two per-instance dictionaries are built lazily and thread-safely for the interop
 * layer, and custom interface queries are passed on to the native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemSessionCreationResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionCreationResult))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class RemoteSystemSessionCreationResult : global::System.IEquatable<RemoteSystemSessionCreationResult>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set only in the constructor; ThisPtr, NativeObject and both properties all read through
        /// this interface-specific reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Supplies the raw native pointer that equality and hashing compare; when _inner is set,
        /// its pointer is returned directly.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionCreationResult => _inner;

        private global::Windows.System.RemoteSystems.IRemoteSystemSessionCreationResult _default => null;

        /// <summary>
        /// A zero pointer yields null without calling the marshaler; any other pointer goes to
        /// MarshalInspectable, which produces the projected object for it.
        /// </summary>
        public static global::Windows.System.RemoteSystems.RemoteSystemSessionCreationResult FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionCreationResult>.FromAbi(thisPtr);

        internal RemoteSystemSessionCreationResult(global::WinRT.IObjectReference objRef)
        {
            // The IID comes from the interface's ABI helper type, and As queries the incoming
            // reference for it, so _inner holds that interface rather than whatever objRef first
            // pointed to.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionCreationResult).GetHelperType()));
        }

        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls are equal (0 == 0), while a null
        /// never equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(RemoteSystemSessionCreationResult x, RemoteSystemSessionCreationResult y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RemoteSystemSessionCreationResult x, RemoteSystemSessionCreationResult y) => !(x == y);
        public bool Equals(RemoteSystemSessionCreationResult other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemSessionCreationResult other && this == other;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only if the field is still null; when
            // two threads race, one instance wins and both return that stored instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// After the first call the volatile field is non-null, so no further dictionaries are
        /// allocated.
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
        /// Each read makes a call across the ABI through the stored reference; this class keeps no
        /// copy of the value.
        /// </summary>
        public global::Windows.System.RemoteSystems.RemoteSystemSession Session => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionCreationResultMethods.get_Session(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionCreationResult);
        public global::Windows.System.RemoteSystems.RemoteSystemSessionCreationStatus Status => global::ABI.Windows.System.RemoteSystems.IRemoteSystemSessionCreationResultMethods.get_Status(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemSessionCreationResult);
        private bool IsOverridableInterface(global::System.Guid iid) { return false; }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that every NotHandled return hands back a zero pointer.
            ppv = default;
            // IsOverridableInterface always returns false, so at this step only an IInspectable
            // request is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT from TryAs means the native object could not supply the IID, so
            // the query is declined; otherwise ppv carries the interface pointer and the query is
            // reported as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
