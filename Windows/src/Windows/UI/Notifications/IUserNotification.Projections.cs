/*
 * Wraps a native user notification for reading: the constructor stores a reference to its one
 * interface, and the four properties read the app info, creation time, id and notification through
 * static ABI helpers. No other interface references are cached. The two dictionaries exposed
 * through IWinRTObject are created lazily with compare-and-exchange. Equality compares native
 * pointers, and interface queries other than IInspectable are passed to the native object.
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
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.UserNotification))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IUserNotification))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608)]
    internal sealed class UserNotification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.UserNotification>
    {
        /// <summary>
        /// The only interface reference the class holds; all four property getters read through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IUserNotification => _inner;

        private global::Windows.UI.Notifications.IUserNotification _default => null;

        /// <summary>
        /// Zero yields null, and any other pointer is marshaled by MarshalInspectable and cast to
        /// UserNotification.
        /// </summary>
        public static global::Windows.UI.Notifications.UserNotification FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Notifications.UserNotification)global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.UserNotification>.FromAbi(thisPtr);

        internal UserNotification(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the IUserNotification IID and keeps that reference.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IUserNotification).GetHelperType()));
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls are equal, and wrappers sharing one native
        /// pointer are equal too.
        /// </summary>
        public static bool operator ==(UserNotification x, UserNotification y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(UserNotification x, UserNotification y) => !(x == y);
        public bool Equals(UserNotification other) => this == other;
        public override bool Equals(object obj) => obj is UserNotification other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first stored dictionary wins, and any thread that loses the race returns that
            // same instance.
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

        public global::Windows.ApplicationModel.AppInfo AppInfo
        {
            // Each getter calls the native object on every access, and nothing is cached here.
            get => global::ABI.Windows.UI.Notifications.IUserNotificationMethods.get_AppInfo(_objRef_global__Windows_UI_Notifications_IUserNotification);
        }
        public global::System.DateTimeOffset CreationTime
        {
            get => global::ABI.Windows.UI.Notifications.IUserNotificationMethods.get_CreationTime(_objRef_global__Windows_UI_Notifications_IUserNotification);
        }
        public uint Id
        {
            get => global::ABI.Windows.UI.Notifications.IUserNotificationMethods.get_Id(_objRef_global__Windows_UI_Notifications_IUserNotification);
        }
        public global::Windows.UI.Notifications.Notification Notification
        {
            get => global::ABI.Windows.UI.Notifications.IUserNotificationMethods.get_Notification(_objRef_global__Windows_UI_Notifications_IUserNotification);
        }

        private bool IsOverridableInterface(Guid iid) =>
            false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Starts at zero so a NotHandled result carries no pointer.
            ppv = default;

            // Because IsOverridableInterface is always false, only IInspectable is declined here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object returned the interface in ppv, so the
            // query is handled. Otherwise NotHandled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
