/*
 * Wraps a native Windows Runtime toast-notification manager for one user so managed code can call
 * it. The constructor queries the native object for its primary interface and stores that
 * reference, and every method, property and event forwards to a static ABI helper together with
 * the reference for the interface that defines the member. References to the second and third
 * interfaces are queried only on first use and cached with an atomic compare-and-exchange, and the
 * two dictionaries exposed through IWinRTObject are created the same way. Equality and hashing
 * compare the raw native pointer, and custom interface queries go to the native object, except for
 * IInspectable.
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
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.ToastNotificationManagerForUser))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IToastNotificationManagerForUser))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608)]
    internal sealed class ToastNotificationManagerForUser : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.ToastNotificationManagerForUser>
    {
        /// <summary>
        /// Reference to the native object's primary interface, set once by the constructor. The
        /// primary-interface members, NativeObject and ThisPtr all read it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer of the wrapped interface. The == operator and GetHashCode use it, so
        /// two wrappers over the same native pointer count as the same object.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser => _inner;
        /// <summary>
        /// Cache for the second interface. It is volatile so that a reference stored by one thread
        /// is seen by others without a lock, and it stays null until a member that needs it is
        /// first called.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2()
        {
            // Queries the native object for the second interface, then stores the result only if
            // the field is still null. If two threads race, both may run the query, but only the
            // first stored reference is kept and both threads return it, so every caller uses one
            // reference.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerForUser2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2;
        }
        /// <summary>
        /// The fast path returns the cached field, and only a null field triggers the query. The
        /// members marked for build 15063 therefore query this interface only when first called,
        /// not when the wrapper is built.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2 => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3()
        {
            // Uses the same lazy compare-and-exchange scheme as the second interface, here for the
            // third interface, which carries NotificationMode and NotificationModeChanged.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerForUser3).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3 => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3();

        private global::Windows.UI.Notifications.IToastNotificationManagerForUser _default => null;

        /// <summary>
        /// A zero pointer maps to null. Any other pointer is turned into a managed object by
        /// MarshalInspectable and cast to this class.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationManagerForUser FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Notifications.ToastNotificationManagerForUser)global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.FromAbi(thisPtr);

        internal ToastNotificationManagerForUser(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the primary interface by the IID taken from its helper type, so
            // _inner holds that interface rather than objRef itself.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerForUser).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers and treats a null wrapper as pointer zero. Two nulls are equal,
        /// a null never equals a live wrapper with a non-zero pointer, and two distinct wrappers
        /// over the same pointer are equal.
        /// </summary>
        public static bool operator ==(ToastNotificationManagerForUser x, ToastNotificationManagerForUser y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ToastNotificationManagerForUser x, ToastNotificationManagerForUser y) => !(x == y);
        public bool Equals(ToastNotificationManagerForUser other) => this == other;
        public override bool Equals(object obj) => obj is ToastNotificationManagerForUser other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also have equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the query-interface cache on first access. A thread that loses the race
            // drops its new dictionary and returns the one already stored.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazily creates the per-type data dictionary with the same race rule as the
            // query-interface cache.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        public global::Windows.UI.Notifications.ToastNotifier CreateToastNotifier()
        {
            // Forwards to the ABI helper with the primary interface reference. The overload below
            // differs only in passing an application id through.
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUserMethods.CreateToastNotifier(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser);
        }

        public global::Windows.UI.Notifications.ToastNotifier CreateToastNotifier(string applicationId)
        {
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUserMethods.CreateToastNotifier(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser, applicationId);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.UI.Notifications.ToastNotifier> GetToastNotifierForToastCollectionIdAsync(string collectionId)
        {
            // This member and the next three use the lazily queried second interface, and
            // whichever of them is called first performs that query.
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser2Methods.GetToastNotifierForToastCollectionIdAsync(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2, collectionId);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.UI.Notifications.ToastNotificationHistory> GetHistoryForToastCollectionIdAsync(string collectionId)
        {
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser2Methods.GetHistoryForToastCollectionIdAsync(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2, collectionId);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.ToastCollectionManager GetToastCollectionManager()
        {
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser2Methods.GetToastCollectionManager(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2);
        }

        [SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.ToastCollectionManager GetToastCollectionManager(string appId)
        {
            return global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser2Methods.GetToastCollectionManager(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser2, appId);
        }

        public event Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotificationManagerForUser, object> NotificationModeChanged
        {
            // Each add or remove asks the ABI helper for a pair of delegates tied to this wrapper
            // and the third interface. Item1 subscribes the handler and Item2 unsubscribes it.
            add => global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser3Methods.Get_NotificationModeChanged(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3, this).Item1(value);
            remove => global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser3Methods.Get_NotificationModeChanged(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3, this).Item2(value);
        }
        public global::Windows.UI.Notifications.ToastNotificationHistory History
        {
            // History and User read through the primary interface, while NotificationMode below
            // goes through the lazily queried third interface.
            get => global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUserMethods.get_History(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser);
        }
        public global::Windows.UI.Notifications.ToastNotificationMode NotificationMode
        {
            get => global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUser3Methods.get_NotificationMode(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser3);
        }
        public global::Windows.System.User User
        {
            get => global::ABI.Windows.UI.Notifications.IToastNotificationManagerForUserMethods.get_User(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerForUser);
        }

        private bool IsOverridableInterface(Guid iid) =>
            false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv starts at zero so that both NotHandled paths return no pointer.
            ppv = default;

            // IsOverridableInterface always returns false, so only a request for IInspectable is
            // turned down here and left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value means the native object supplied
            // the interface in ppv, so the query is reported as handled, and a negative value
            // falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
