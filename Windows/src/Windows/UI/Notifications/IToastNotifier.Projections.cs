/*
 * Wraps a native toast notifier so managed code can show, hide and schedule toasts and read its
 * setting. The constructor stores a reference to the primary interface, and each member forwards
 * to a static ABI helper with the reference for the interface that defines it. Update goes through
 * the second interface and the ScheduledToastNotificationShowing event through the third, and both
 * references are queried on first use and cached with compare-and-exchange. Equality and hashing
 * use the native pointer, and interface queries other than IInspectable are passed to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
using static WinRT.ExceptionHelpers;
using global::Windows.UI.Notifications;
using global::Windows.Foundation;

namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.ToastNotifier))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IToastNotifier))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ToastNotifier : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.ToastNotifier>
    {
        /// <summary>
        /// Primary-interface reference, assigned once in the constructor. Show, Hide, the schedule
        /// methods and Setting all call through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that the equality operators and GetHashCode work from.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotifier => _inner;
        /// <summary>
        /// Lazily filled reference to the second interface, which the two Update overloads use. It
        /// is volatile so that a value published by another thread is visible.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotifier2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotifier2()
        {
            // The query runs before the exchange, so racing threads may each query. The exchange
            // keeps only the first non-null result, and the method returns whatever the field
            // holds afterwards.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotifier2, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotifier2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotifier2;
        }
        /// <summary>
        /// Returns the cached reference when present, so the native query happens at most once per
        /// winning store and only when Update is first called.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotifier2 => ___objRef_global__Windows_UI_Notifications_IToastNotifier2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotifier2();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotifier3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotifier3()
        {
            // Same first-wins lazy query, here for the third interface, which backs the
            // ScheduledToastNotificationShowing event marked for build 17763.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotifier3, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotifier3).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotifier3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotifier3 => ___objRef_global__Windows_UI_Notifications_IToastNotifier3 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotifier3();

        private global::Windows.UI.Notifications.IToastNotifier _default => null;

        /// <summary>
        /// Maps a zero pointer to null. Otherwise MarshalInspectable produces the managed object,
        /// which is cast to ToastNotifier.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotifier FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Notifications.ToastNotifier)global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotifier>.FromAbi(thisPtr);

        internal ToastNotifier(global::WinRT.IObjectReference objRef)
        {
            // Stores the result of querying objRef for the primary interface's IID, not objRef
            // itself.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotifier).GetHelperType()));
        }

        /// <summary>
        /// A null operand becomes pointer zero, so null equals null, and distinct wrappers over one
        /// native pointer compare equal.
        /// </summary>
        public static bool operator ==(ToastNotifier x, ToastNotifier y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ToastNotifier x, ToastNotifier y) => !(x == y);
        public bool Equals(ToastNotifier other) => this == other;
        public override bool Equals(object obj) => obj is ToastNotifier other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal notifiers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored is kept, and a dictionary created by a losing
            // thread is discarded.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        public void Show(global::Windows.UI.Notifications.ToastNotification notification)
        {
            // Show, Hide, AddToSchedule and RemoveFromSchedule pass their argument to the matching
            // ABI helper over the primary interface.
            global::ABI.Windows.UI.Notifications.IToastNotifierMethods.Show(_objRef_global__Windows_UI_Notifications_IToastNotifier, notification);
        }

        public void Hide(global::Windows.UI.Notifications.ToastNotification notification)
        {
            global::ABI.Windows.UI.Notifications.IToastNotifierMethods.Hide(_objRef_global__Windows_UI_Notifications_IToastNotifier, notification);
        }

        public void AddToSchedule(global::Windows.UI.Notifications.ScheduledToastNotification scheduledToast)
        {
            global::ABI.Windows.UI.Notifications.IToastNotifierMethods.AddToSchedule(_objRef_global__Windows_UI_Notifications_IToastNotifier, scheduledToast);
        }

        public void RemoveFromSchedule(global::Windows.UI.Notifications.ScheduledToastNotification scheduledToast)
        {
            global::ABI.Windows.UI.Notifications.IToastNotifierMethods.RemoveFromSchedule(_objRef_global__Windows_UI_Notifications_IToastNotifier, scheduledToast);
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.ScheduledToastNotification> GetScheduledToastNotifications()
        {
            // The list is built by the ABI helper from the native result and returned as-is.
            return global::ABI.Windows.UI.Notifications.IToastNotifierMethods.GetScheduledToastNotifications(_objRef_global__Windows_UI_Notifications_IToastNotifier);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.NotificationUpdateResult Update(global::Windows.UI.Notifications.NotificationData data, string tag, string group)
        {
            // Passes the data, tag and group through the second interface. The two-argument
            // overload below leaves out the group.
            return global::ABI.Windows.UI.Notifications.IToastNotifier2Methods.Update(_objRef_global__Windows_UI_Notifications_IToastNotifier2, data, tag, group);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.NotificationUpdateResult Update(global::Windows.UI.Notifications.NotificationData data, string tag)
        {
            return global::ABI.Windows.UI.Notifications.IToastNotifier2Methods.Update(_objRef_global__Windows_UI_Notifications_IToastNotifier2, data, tag);
        }

        [SupportedOSPlatform("Windows10.0.17763.0")]
        public event Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs> ScheduledToastNotificationShowing
        {
            // Each add or remove fetches a delegate pair for this wrapper from the ABI helper over
            // the third interface. Item1 adds the handler and Item2 removes it.
            add => global::ABI.Windows.UI.Notifications.IToastNotifier3Methods.Get_ScheduledToastNotificationShowing(_objRef_global__Windows_UI_Notifications_IToastNotifier3, this).Item1(value);
            remove => global::ABI.Windows.UI.Notifications.IToastNotifier3Methods.Get_ScheduledToastNotificationShowing(_objRef_global__Windows_UI_Notifications_IToastNotifier3, this).Item2(value);
        }
        public global::Windows.UI.Notifications.NotificationSetting Setting
        {
            get => global::ABI.Windows.UI.Notifications.IToastNotifierMethods.get_Setting(_objRef_global__Windows_UI_Notifications_IToastNotifier);
        }

        private bool IsOverridableInterface(Guid iid) =>
            false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Cleared first so that an unhandled query hands back no pointer.
            ppv = default;

            // IsOverridableInterface is always false, so only IInspectable is refused and left to
            // the runtime.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means ppv now holds the requested interface, and a
            // negative one leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
