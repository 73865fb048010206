/*
 * Wraps a native suspending operation, exposing its deadline and a way to obtain a suspending
 * deferral. The constructor queries the passed reference for the operation interface and keeps it
 * in _inner. The public members and the explicit ISuspendingOperation implementations both route
 * through that one reference to the same native calls. FromAbi maps raw pointers to wrappers,
 * equality compares native interface pointers, and GetInterface forwards COM interface requests to
 * the native object.
 */
#pragma warning disable CS0108

namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.SuspendingOperation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.ISuspendingOperation))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SuspendingOperation : global::Windows.ApplicationModel.ISuspendingOperation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SuspendingOperation>
    {

        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null ) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr: _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_ISuspendingOperation => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;
        private global::Windows.ApplicationModel.ISuspendingOperation _default => null;

        public static global::Windows.ApplicationModel.SuspendingOperation FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                // A zero pointer maps to null rather than to a wrapper.
                return null;
            }

            // A nonzero pointer goes to MarshalInspectable, which produces the SuspendingOperation
            // wrapper for it.
            return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.SuspendingOperation>.FromAbi(thisPtr);
        }

        internal SuspendingOperation(global::WinRT.IObjectReference objRef)
        {
            // All native calls here, deadline and deferral alike, go through this queried
            // reference; objRef itself is not stored.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.ISuspendingOperation).GetHelperType()));
        }

        /// <summary>
        /// Equality is by native interface pointer. Two wrappers over one pointer are equal, two
        /// nulls are equal because both become IntPtr.Zero, and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(SuspendingOperation x, SuspendingOperation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SuspendingOperation x, SuspendingOperation y) => !(x == y);
        public bool Equals(SuspendingOperation other) => this == other;
        public override bool Equals(object obj) => obj is SuspendingOperation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping hashing consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first dictionary stored is kept, and a thread that loses the race returns that
            // shared instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Each call asks native code for a deferral and returns whatever object it produces.
        /// </summary>
        public global::Windows.ApplicationModel.SuspendingDeferral GetDeferral() => global::ABI.Windows.ApplicationModel.ISuspendingOperationMethods.GetDeferral(_objRef_global__Windows_ApplicationModel_ISuspendingOperation);
        /// <summary>
        /// Calls through the interface type reach the same public method, so both paths behave
        /// identically.
        /// </summary>
        global::Windows.ApplicationModel.SuspendingDeferral global::Windows.ApplicationModel.ISuspendingOperation.GetDeferral() => GetDeferral();
        /// <summary>
        /// Reads the deadline from native code on every access; neither this property nor the
        /// public one caches it.
        /// </summary>
        global::System.DateTimeOffset global::Windows.ApplicationModel.ISuspendingOperation.Deadline => global::ABI.Windows.ApplicationModel.ISuspendingOperationMethods.get_Deadline(_objRef_global__Windows_ApplicationModel_ISuspendingOperation);
        public global::System.DateTimeOffset Deadline => global::ABI.Windows.ApplicationModel.ISuspendingOperationMethods.get_Deadline(_objRef_global__Windows_ApplicationModel_ISuspendingOperation);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            bool isOverridable = false;
            // Returns false for every iid, so only the IInspectable check in GetInterface can stop
            // a request early.
            return isOverridable;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests are left to the runtime's own handling; every other request is
            // forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A negative HRESULT from TryAs reports NotHandled; success reports Handled with ppv
            // set to the native interface pointer.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
