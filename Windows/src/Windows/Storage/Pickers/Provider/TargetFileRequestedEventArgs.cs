/*
 * Wraps a native Windows Runtime object that carries the event data for a target-file request and
 * exposes the request itself. The constructor narrows the incoming reference to the projected
 * interface and keeps it in _inner. Request is read through the ABI helper with that reference.
 * The returned TargetFileRequest wrapper gives access to the file and its deferral. Equality and
 * hashing use the native pointer, and interface queries other than IInspectable are forwarded to
 * the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace Windows.Storage.Pickers.Provider
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgs))]

    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class TargetFileRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<TargetFileRequestedEventArgs>
    {
        /// <summary>
        /// The only reference to the native event arguments; it is set once by the constructor and
        /// read by every member.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequestedEventArgs => _inner;
        private global::Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgs _default => null;
        /// <summary>Returns an instance of <see cref="global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs" /> for the specified native COM object reference.</summary>
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the IID taken from the projected interface's helper type, so later
        /// calls use that interface.
        /// </summary>
        internal TargetFileRequestedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgs).GetHelperType()));
        /// <summary>
        /// Null maps to pointer zero, so null == null is true. Two wrappers built over the same
        /// native pointer compare equal even though they are different managed objects.
        /// </summary>
        public static bool operator ==(TargetFileRequestedEventArgs x, TargetFileRequestedEventArgs y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(TargetFileRequestedEventArgs x, TargetFileRequestedEventArgs y) => !(x == y);
        public bool Equals(TargetFileRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is TargetFileRequestedEventArgs that && (this == that);
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange installs a new dictionary only while the field is null. A thread that
        /// loses the race discards its own dictionary and uses the winner's.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.TargetFileRequest Request
        {
            // Fetched from the native object on each read; the resulting wrapper is not kept here.
            get => global::ABI.Windows.Storage.Pickers.Provider.ITargetFileRequestedEventArgsMethods.get_Request(_objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequestedEventArgs);
        }



        /// <summary>
        /// Returns false for every IID, so GetInterface declines early only for IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable is left to the runtime's default handling, not forwarded to the native
            // object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded. A non-negative HRESULT means the native object supplied
            // the interface, and ppv returns it to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
