/*
 * Presents a native toast-dismissed event-argument object to .NET. Its single Reason property is
 * read through a static ABI helper on the interface reference stored in _inner, which the
 * constructor obtains by querying the supplied object. Equality and hashing compare that
 * reference's native pointer, two lazily built concurrent dictionaries serve the runtime's caches,
 * and GetInterface passes interface queries to the native object.
 */
#nullable enable
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastDismissedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastDismissedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ToastDismissedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.ToastDismissedEventArgs>
    {
        /// <summary>
        /// Reference to the dismissed-event-args interface; Reason reads through it and identity
        /// comes from its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastDismissedEventArgs => _inner;
        private global::Windows.UI.Notifications.IToastDismissedEventArgs _default => null;

        /// <summary>
        /// Zero maps to null without calling the marshaler; any other pointer is turned into a
        /// managed wrapper.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastDismissedEventArgs? FromAbi(nint thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastDismissedEventArgs>.FromAbi(thisPtr);

        internal ToastDismissedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the interface identified by the helper type's IID before storing
            // it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IToastDismissedEventArgs))));
        }

        public bool Equals(ToastDismissedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ToastDismissedEventArgs that && this == that;

        /// <summary>
        /// Compares native pointers rather than .NET object identity, so two wrappers over one
        /// native object are equal; null is treated as pointer zero.
        /// </summary>
        public static bool operator ==(ToastDismissedEventArgs x, ToastDismissedEventArgs y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(ToastDismissedEventArgs x, ToastDismissedEventArgs y) => !(x == y);

        /// <summary>
        /// Uses the pointer that equality uses, which keeps hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// CompareExchange installs the new dictionary only while the field is null; if another
        /// thread got there first, its dictionary is returned and this one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        /// <summary>
        /// Reads the volatile field first, and only a null value leads to creation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        public global::Windows.UI.Notifications.ToastDismissalReason Reason
        {
            // Goes to the native object on each read; this wrapper caches no dismissal reason.
            get => global::ABI.Windows.UI.Notifications.IToastDismissedEventArgsMethods.get_Reason(_objRef_global__Windows_UI_Notifications_IToastDismissedEventArgs);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface requests for this wrapper by delegating them to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // No IID counts as overridable here, so IInspectable alone is refused and left to the
            // runtime.
            if (IsOverridableInterface(iid) ||
                    global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv; a failure code leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
