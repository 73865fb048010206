/*
 * Presents a native toast-failed event-argument object to .NET. Its ErrorCode property is fetched
 * through a static ABI helper on the interface reference in _inner, which the constructor sets by
 * querying the supplied object. Equality and hashing use that reference's native pointer, two
 * lazily created concurrent dictionaries serve the runtime's caches, and GetInterface routes
 * interface queries to the native object.
 */
#nullable enable
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastFailedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastFailedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ToastFailedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.ToastFailedEventArgs>
    {
        /// <summary>
        /// Reference to the failed-event-args interface; ErrorCode reads through it and identity
        /// derives from its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastFailedEventArgs => _inner;
        private global::Windows.UI.Notifications.IToastFailedEventArgs _default => null;

        /// <summary>
        /// Returns null for a zero pointer; any other value is marshaled into a managed wrapper.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastFailedEventArgs? FromAbi(nint thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastFailedEventArgs>.FromAbi(thisPtr);

        internal ToastFailedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Asks objRef for the interface identified by the helper type's IID and keeps that
            // result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IToastFailedEventArgs))));
        }

        public bool Equals(ToastFailedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ToastFailedEventArgs that && this == that;

        /// <summary>
        /// Equal when both native pointers match; a null operand counts as zero, so it equals only
        /// another null.
        /// </summary>
        public static bool operator ==(ToastFailedEventArgs x, ToastFailedEventArgs y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(ToastFailedEventArgs x, ToastFailedEventArgs y) => !(x == y);

        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Only the first thread to swap a dictionary into the null field wins; that thread gets
        /// null back and re-reads the field, while later callers get the stored dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        public global::System.Exception ErrorCode
        {
            // The native error is exposed as an Exception object for callers to read as data, and
            // it is fetched again on every access.
            get => global::ABI.Windows.UI.Notifications.IToastFailedEventArgsMethods.get_ErrorCode(_objRef_global__Windows_UI_Notifications_IToastFailedEventArgs);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles COM interface requests made against this wrapper by asking the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Because IsOverridableInterface returns false for every IID, only an IInspectable
            // request is refused here.
            if (IsOverridableInterface(iid) ||
                    global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // An HRESULT of zero or more from TryAs means ppv holds the requested pointer; a
            // negative code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
