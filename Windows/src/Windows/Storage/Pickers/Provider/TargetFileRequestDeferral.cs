/*
 * Wraps a native Windows Runtime deferral for a target-file request, and its only action is
 * Complete. The constructor narrows the incoming reference to the projected interface and stores
 * it in _inner. Complete passes that reference to the ABI helper, so the effect takes place in the
 * native object. Equality and hashing follow the native pointer. Interface queries other than
 * IInspectable are forwarded to the same native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.TargetFileRequestDeferral))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral))]

    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class TargetFileRequestDeferral : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<TargetFileRequestDeferral>
    {
        /// <summary>
        /// Reference to the native deferral; Complete and the equality members read it, and only
        /// the constructor assigns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequestDeferral => _inner;
        private global::Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral _default => null;
        /// <summary>Returns an instance of <see cref="global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral" /> for the specified native COM object reference.</summary>
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the helper type's IID, so _inner points at the projected deferral
        /// interface.
        /// </summary>
        internal TargetFileRequestDeferral(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral).GetHelperType()));
        /// <summary>
        /// Two wrappers are equal when their native pointers match, even if they are distinct
        /// managed objects; null counts as pointer zero, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(TargetFileRequestDeferral x, TargetFileRequestDeferral y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(TargetFileRequestDeferral x, TargetFileRequestDeferral y) => !(x == y);
        public bool Equals(TargetFileRequestDeferral other) => this == other;
        public override bool Equals(object obj) => obj is TargetFileRequestDeferral that && (this == that);
        /// <summary>
        /// Built from the same pointer as ==, so equal wrappers always get equal hash codes.
        /// </summary>
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazy, lock-free creation: the first thread's dictionary is stored by CompareExchange and
        /// later or losing threads get that same instance. When CompareExchange returns null, ??
        /// returns the stored field.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public void Complete()
        {
            // Forwards to the native Complete through _inner; this wrapper keeps no state of its
            // own to track whether it was called.
            global::ABI.Windows.Storage.Pickers.Provider.ITargetFileRequestDeferralMethods.Complete(_objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequestDeferral);
        }



        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Gives ppv a value on the early-return path, where no interface is handed back.
            ppv = default;

            // IsOverridableInterface is always false, so only an IInspectable request is declined
            // here.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are resolved by the native object; a non-negative HRESULT means success
            // and ppv holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
