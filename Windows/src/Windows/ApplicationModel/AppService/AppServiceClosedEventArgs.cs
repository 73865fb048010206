/*
 * Wraps a native closed-event-args object so .NET code can read its Status. The constructor
 * queries the passed reference for the event-args interface and keeps the result in _inner, which
 * backs Status, identity comparison and the native object seen by the interop layer. FromAbi turns
 * a raw pointer into a wrapper. The interop layer's two per-instance dictionaries are created
 * lazily, and GetInterface forwards COM interface requests to the native object.
 */
#pragma warning disable CS0108

namespace Windows.ApplicationModel.AppService
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.AppService.AppServiceClosedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.AppService.IAppServiceClosedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppServiceClosedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppServiceClosedEventArgs>
    {

        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null ) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr: _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceClosedEventArgs => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;
        private global::Windows.ApplicationModel.AppService.IAppServiceClosedEventArgs _default => null;

        public static global::Windows.ApplicationModel.AppService.AppServiceClosedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                // A zero pointer maps to null rather than to a wrapper around nothing.
                return null;
            }

            // A nonzero pointer is handed to MarshalInspectable, which produces the wrapper of
            // this type for it.
            return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppService.AppServiceClosedEventArgs>.FromAbi(thisPtr);
        }

        internal AppServiceClosedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Every native call on this wrapper goes through the reference queried here, so the
            // query must succeed for the object to be usable; objRef itself is not kept.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.AppService.IAppServiceClosedEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Equality compares native interface pointers, not .NET references. Two wrappers around
        /// the same pointer are equal, two nulls are equal because each maps to IntPtr.Zero, and
        /// null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(AppServiceClosedEventArgs x, AppServiceClosedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppServiceClosedEventArgs x, AppServiceClosedEventArgs y) => !(x == y);
        public bool Equals(AppServiceClosedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is AppServiceClosedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so hash codes agree with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored is kept, and a thread that loses the race returns
            // the winner's dictionary, so all callers share one cache.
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
        /// Each read calls into native code; the status is not cached on this wrapper.
        /// </summary>
        public global::Windows.ApplicationModel.AppService.AppServiceClosedStatus Status => global::ABI.Windows.ApplicationModel.AppService.IAppServiceClosedEventArgsMethods.get_Status(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceClosedEventArgs);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for every iid, so in GetInterface only the IInspectable check can stop
            // a request before it is forwarded.
            bool isOverridable = false;
            return isOverridable;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // TryAs returns an HRESULT. A negative code reports NotHandled; success reports
            // Handled, with ppv holding the native interface pointer.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
