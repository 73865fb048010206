/*
 * UserNotificationListener wraps a native notification listener object. Its instance methods
 * request access, read the access status, fetch, clear or remove notifications, and each one
 * forwards to an ABI helper with the wrapped interface reference. The static Current property goes
 * through a different interface, the statics interface. That interface is taken from the class's
 * activation factory on first use and then cached for the whole process. Adding or removing a
 * NotificationChanged handler asks the helper for a pair of delegates bound to this instance. The
 * first delegate subscribes the handler and the second unsubscribes it. As with the other
 * wrappers, equality and hashing use the native interface pointer. Interop caches are created
 * lazily and shared between threads.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
namespace Windows.UI.Notifications.Management {
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.Management.UserNotificationListener))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IUserNotificationListener))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class UserNotificationListener :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UserNotificationListener>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Process-wide cache of the statics interface; volatile so a thread that reads it after
        /// another thread's publication sees the stored reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics;

        /// <summary>
        /// Hands back any interface the activation factory exposes, for callers that need more than
        /// the members projected here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<UserNotificationListener>.AsInterface<I>();

        /// <summary>
        /// If two threads race, both may query the factory, but CompareExchange stores only the
        /// first result and the loser returns that stored reference, so all callers see one object.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics, global::WinRT.ActivationFactory<UserNotificationListener>.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserNotificationListenerStatics).GetHelperType())), null) ?? ___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics;
        /// <summary>
        /// The fast path is a plain field read; the factory is consulted only while the cache is
        /// still null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics => ___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics ?? Make___objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics();
        /// <summary>Gets the current user notification listener.</summary>
        /// <returns>The current user notification listener.</returns>
        public static Windows.UI.Notifications.Management.UserNotificationListener Current => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerStaticsMethods.get_Current(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListenerStatics);

        /// <summary>
        /// Instance calls use _inner directly because the constructor already narrowed it to
        /// IUserNotificationListener.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener { get => _inner; }
        private IUserNotificationListener _default => null;

        /// <summary>
        /// Native pointer backing identity comparisons and the hash code.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// A zero pointer maps to null; anything else is resolved through MarshalInspectable.
        /// </summary>
        public static UserNotificationListener FromAbi(IntPtr thisPtr) => thisPtr == default ? default : (UserNotificationListener)global::WinRT.MarshalInspectable<UserNotificationListener>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows objRef to the interface IID obtained from the helper type, so every instance
        /// member below can pass _inner as-is.
        /// </summary>
        internal UserNotificationListener(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserNotificationListener).GetHelperType()));

        /// <summary>
        /// Both sides fall back to IntPtr.Zero when null, so null == null is true and null never
        /// equals a live listener.
        /// </summary>
        public static bool operator ==(UserNotificationListener x, UserNotificationListener y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(UserNotificationListener x, UserNotificationListener y) => !(x == y);
        public bool Equals(UserNotificationListener other) => this == other;
        public override bool Equals(object obj) => obj is UserNotificationListener that && this == that;
        /// <summary>
        /// Derived from the same pointer as ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Only the first dictionary to pass CompareExchange is kept; later callers receive that
        /// shared instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null) ?? _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Same single-winner pattern as the interface cache, applied to the per-type data the
        /// interop layer stores.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the native async operation itself; the access decision arrives only when that
        /// operation completes.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<Windows.UI.Notifications.Management.UserNotificationListenerAccessStatus> RequestAccessAsync() => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.RequestAccessAsync(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener);

        public Windows.UI.Notifications.Management.UserNotificationListenerAccessStatus GetAccessStatus() => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.GetAccessStatus(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener);

        /// <summary>
        /// The kinds value is passed to the native call unchanged, and the list arrives through the
        /// returned async operation.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<Windows.UI.Notifications.UserNotification>> GetNotificationsAsync(Windows.UI.Notifications.NotificationKinds kinds) => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.GetNotificationsAsync(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener, kinds);

        /// <summary>Gets the notification with the specified unique identifier from the notification listener.</summary>
        /// <param name="notificationId">The unique identifier for the notification.</param>
        /// <returns>The notification with the specified unique identifier.</returns>
        public Windows.UI.Notifications.UserNotification GetNotification(UInt32 notificationId) => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.GetNotification(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener, notificationId);

        /// <summary>Removes all notifications from notification center.</summary>
        public void ClearNotifications() => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.ClearNotifications(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener);

        /// <summary>Removes the notification with the specified unique identifier from notification center.</summary>
        /// <param name="notificationId">The unique identifier for the notification.</param>
        public void RemoveNotification(UInt32 notificationId) => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.RemoveNotification(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener, notificationId);

        /// <summary>Occurs when the notification listener state has changed.</summary>
        public event global::Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.Management.UserNotificationListener, Windows.UI.Notifications.UserNotificationChangedEventArgs> NotificationChanged { add => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.Get_NotificationChanged(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener, this).Item1(value); remove => global::ABI.Windows.UI.Notifications.Management.IUserNotificationListenerMethods.Get_NotificationChanged(_objRef_global__Windows_UI_Notifications_Management_IUserNotificationListener, this).Item2(value); }
        private bool IsOverridableInterface(in global::System.Guid iid) =>
            false;

        /// <summary>
        /// IInspectable gets NotHandled so the runtime applies its default handling;
        /// IsOverridableInterface is always false here. Other IIDs go to TryAs, and a negative
        /// HRESULT becomes NotHandled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            return (IsOverridableInterface(iid) || (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)) ? CustomQueryInterfaceResult.NotHandled :
                 ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? CustomQueryInterfaceResult.NotHandled : CustomQueryInterfaceResult.Handled;
        }
    }
}
