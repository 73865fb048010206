/*
 * Wraps a native Windows Runtime object that carries the event data for a scheduled toast about to
 * be shown, letting managed code read the scheduled toast notification, read or set Cancel, and
 * take a deferral. The members that do the work read the one object reference _inner: the three
 * API members forward it to the ABI helper methods, equality and hashing compare its native
 * pointer, and interface queries from the runtime are passed on to it. Instances come from FromAbi
 * or the internal constructor. The two per-instance caches are created lazily, on first access,
 * and that creation is safe to race.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
namespace Windows.UI.Notifications
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs))]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgs))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class ScheduledToastNotificationShowingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>
    {
        /// <summary>
        /// Reference to the native object, already narrowed by the constructor to the
        /// showing-event-args interface; Cancel, ScheduledToastNotification and GetDeferral all
        /// forward through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created caches; volatile so a dictionary published by another thread's
        /// CompareExchange is seen by later reads here.
        /// </summary>
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw interface pointer of the wrapped object, used as the identity for equality and
        /// hashing.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null) { return _inner.ThisPtr; }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IScheduledToastNotificationShowingEventArgs => _inner;
        private global::Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgs _default => null;
        public static Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null without reaching the marshaler; any other pointer is
            // given to the inspectable marshaler to obtain the managed wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries objRef for the interface whose IID is taken from the helper type of
        /// IScheduledToastNotificationShowingEventArgs, so _inner holds that interface and not
        /// whatever objRef pointed at.
        /// </summary>
        internal ScheduledToastNotificationShowingEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgs).GetHelperType()));
        /// <summary>
        /// Identity is the native pointer, and a null operand counts as a zero pointer: two nulls
        /// are equal, a null and a live wrapper are not, and two separate managed wrappers over the
        /// same pointer are equal.
        /// </summary>
        public static bool operator ==(Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs x, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs x, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs y) => !(x == y);
        public bool Equals(Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers fall into the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only if the field is still null; racing threads may each
            // allocate one, but only the first is kept, and every caller returns that one by
            // reading the field.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Nothing is cached here: each call of GetDeferral, and each read or write of Cancel or
        /// ScheduledToastNotification, goes through _inner to the native object.
        /// </summary>
        public global::Windows.Foundation.Deferral GetDeferral() => global::ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.GetDeferral(_objRef_global__Windows_UI_Notifications_IScheduledToastNotificationShowingEventArgs);
        public bool Cancel { get => global::ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.get_Cancel(_objRef_global__Windows_UI_Notifications_IScheduledToastNotificationShowingEventArgs); set => global::ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.set_Cancel(_objRef_global__Windows_UI_Notifications_IScheduledToastNotificationShowingEventArgs, value); }
        public global::Windows.UI.Notifications.ScheduledToastNotification ScheduledToastNotification => global::ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.get_ScheduledToastNotification(_objRef_global__Windows_UI_Notifications_IScheduledToastNotificationShowingEventArgs);
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so the out parameter is assigned on every return path,
            // including NotHandled.
            ppv = default;
            // IsOverridableInterface is false for every IID, so only the IInspectable IID is
            // answered NotHandled here, which leaves that interface to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // Any other IID is requested from the native object; a non-negative HRESULT means
            // success, so ppv then holds the native interface pointer and the result is Handled,
            // otherwise NotHandled.
            return (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
