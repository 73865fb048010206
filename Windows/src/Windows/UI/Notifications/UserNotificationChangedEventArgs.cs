/*
 * UserNotificationChangedEventArgs wraps the native event arguments that accompany a notification
 * change. It reads ChangeKind and UserNotificationId by passing the wrapped interface reference to
 * ABI helpers. The constructor narrows the reference once, and every later read reuses it without
 * querying the native object again. Equality and hashing compare native interface pointers, so
 * separate wrappers around one native object are treated as the same. Interop cache dictionaries
 * are created on first access and shared between threads. Custom QueryInterface defers
 * IInspectable to the runtime and forwards other interface requests to the native object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
namespace Windows.UI.Notifications {
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.UserNotificationChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IUserNotificationChangedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class UserNotificationChangedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UserNotificationChangedEventArgs>
    {
        /// <summary>
        /// Already narrowed to IUserNotificationChangedEventArgs when constructed; both property
        /// getters pass it straight to the ABI helpers.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;


        /// <summary>
        /// Same reference as _inner, because the default interface is the one the constructor
        /// narrowed to.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IUserNotificationChangedEventArgs { get => _inner; }
        private IUserNotificationChangedEventArgs _default => null;

        /// <summary>
        /// This pointer is the object's identity for ==, Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Returns null for a zero pointer instead of wrapping nothing; any other pointer goes
        /// through MarshalInspectable.
        /// </summary>
        public static UserNotificationChangedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? default : (UserNotificationChangedEventArgs)global::WinRT.MarshalInspectable<UserNotificationChangedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// The IID comes from the interface's helper type, and As yields a reference to that
        /// interface, not to objRef's original one.
        /// </summary>
        internal UserNotificationChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserNotificationChangedEventArgs).GetHelperType()));

        /// <summary>
        /// A null side compares as IntPtr.Zero, so two null references are equal and null differs
        /// from any live instance.
        /// </summary>
        public static bool operator ==(UserNotificationChangedEventArgs x, UserNotificationChangedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(UserNotificationChangedEventArgs x, UserNotificationChangedEventArgs y) => !(x == y);
        public bool Equals(UserNotificationChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is UserNotificationChangedEventArgs that && this == that;
        /// <summary>
        /// Hashing the compared pointer keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// A thread that loses the CompareExchange race returns the stored dictionary, so the cache
        /// is never split between threads.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null) ?? _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Same single-winner creation as the interface cache, applied to the per-type data
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Gets the type of the change that was made for the notification.</summary>
        public Windows.UI.Notifications.UserNotificationChangedKind ChangeKind => global::ABI.Windows.UI.Notifications.IUserNotificationChangedEventArgsMethods.get_ChangeKind(_objRef_global__Windows_UI_Notifications_IUserNotificationChangedEventArgs);
        /// <summary>Gets the unique identifier for the user notification.</summary>
        public UInt32 UserNotificationId => global::ABI.Windows.UI.Notifications.IUserNotificationChangedEventArgsMethods.get_UserNotificationId(_objRef_global__Windows_UI_Notifications_IUserNotificationChangedEventArgs);
        private bool IsOverridableInterface(in global::System.Guid iid) =>
           false;

        /// <summary>
        /// IInspectable is left to the runtime's default handling via NotHandled. Other IIDs try
        /// the native object, and a failing HRESULT, meaning a value below zero, becomes
        /// NotHandled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            return (IsOverridableInterface(iid) || (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)) ? CustomQueryInterfaceResult.NotHandled :
                 ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? CustomQueryInterfaceResult.NotHandled : CustomQueryInterfaceResult.Handled;
        }
    }
}
