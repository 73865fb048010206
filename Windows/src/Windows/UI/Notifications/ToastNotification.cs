/*
 * Wraps a native Windows Runtime toast notification so managed code can use it. Each property and
 * event forwards to a static ABI helper, together with the object reference for the interface
 * version that declares that member. The base interface reference lives in _inner. It is set
 * either by the public constructor, which asks the shared activation factory to build a toast from
 * XML, or by the internal constructor, which queries an existing reference. References for
 * versions 2, 3, 4 and 6 are queried from the native object on first use and then cached, so a
 * versioned interface is never requested until one of its members is touched. Equality and hashing
 * compare native pointers, and runtime interface queries are passed on to the native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using ABI.Windows.UI.Notifications;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using WinRT;

#pragma warning disable 
#nullable enable

namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastNotification))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastNotification))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed partial class ToastNotification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.ToastNotification>
    {
        /// <summary>
        /// Reference to the base toast interface. The base properties, the events, ThisPtr and
        /// NativeObject all read it, so it must be set before any member is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality, hashing and registration. NativeObject returns _inner,
        /// so both branches of the fallback read the same field.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Lazily filled caches for the version 2, 3, 4 and 6 interface references. They are
        /// volatile so that a reference published by one thread is seen by readers on other
        /// threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotification2;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotification3;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotification4;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotification6;
        /// <summary>
        /// The base interface needs no query, because _inner already holds that interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotification => _inner;
        /// <summary>
        /// Queries the native object for IToastNotification2 and stores the result only if the
        /// field is still null. It then rereads the field, so racing callers all get the reference
        /// stored first, and a later query result is not kept.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotification2()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotification2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotification2;
        }
        /// <summary>
        /// Read path for Group, SuppressPopup and Tag: returns the cached version 2 reference, or
        /// builds it once through the maker above.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotification2 => ___objRef_global__Windows_UI_Notifications_IToastNotification2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotification2();
        /// <summary>
        /// Same store-once pattern as the version 2 maker, applied to IToastNotification3, which
        /// backs NotificationMirroring and RemoteId.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotification3()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotification3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification3).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotification3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotification3 => ___objRef_global__Windows_UI_Notifications_IToastNotification3 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotification3();
        /// <summary>
        /// Same store-once pattern, applied to IToastNotification4, which backs Data and Priority.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotification4()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotification4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification4).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotification4;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotification4 => ___objRef_global__Windows_UI_Notifications_IToastNotification4 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotification4();
        /// <summary>
        /// Same store-once pattern, applied to IToastNotification6, whose only member here is
        /// ExpiresOnReboot.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotification6()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotification6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification6).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotification6;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotification6 => ___objRef_global__Windows_UI_Notifications_IToastNotification6 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotification6();
        /// <summary>
        /// Always null. Members call the ABI helpers with object references instead of going
        /// through this property.
        /// </summary>
        private global::Windows.UI.Notifications.IToastNotification? _default => null;
        /// <summary>
        /// Builds a new native toast from the given XML content through the single shared factory
        /// instance.
        /// </summary>
        public ToastNotification(global::Windows.Data.Xml.Dom.XmlDocument content)
        {
            // The factory hands back a raw pointer, which must be released once a managed
            // reference has been taken from it.
            nint ptr = global::Windows.UI.Notifications.ToastNotification._IToastNotificationFactory.Instance.CreateToastNotification(content);
            try
            {
                // Wrapping happens inside try so that the finally block releases the raw pointer
                // even if creating the reference throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the factory's pointer on both the success path and the failure path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Ties this managed instance to the native pointer in the ComWrappers support layer.
            // This must come after _inner is assigned, because ThisPtr reads that field.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes ComWrappers setup for the reference in _inner, as the last step of
            // construction.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null. Any other pointer goes through the inspectable marshaler to
        /// produce a managed ToastNotification.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotification FromAbi(nint thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotification>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Queries the supplied reference for the base toast interface, so _inner holds that
        /// interface whatever reference the caller passed.
        /// </summary>
        internal ToastNotification(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification).GetHelperType()));
        /// <summary>
        /// Identity equality by native pointer, with null counted as pointer 0. Two nulls are
        /// equal, a null never equals a wrapper with a nonzero pointer, and two distinct managed
        /// wrappers over the same native object compare equal.
        /// </summary>
        public static bool operator ==(ToastNotification x, ToastNotification y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(ToastNotification x, ToastNotification y) => !(x == y);
        public bool Equals(ToastNotification other) => this == other;
        public override bool Equals(object? obj) => obj is ToastNotification that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so instances that are equal also hash alike.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        /// <summary>
        /// Returns true here, whereas the nested factory class returns false for the same member.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query-interface cache on first use. CompareExchange keeps the first
        /// dictionary stored when threads race, and the reread field gives every caller that same
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref this._queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        /// <summary>
        /// Same race-safe lazy creation, applied to the dictionary of extra per-type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref this._additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Each accessor gets an add/remove pair from the ABI helper for the base interface and
        /// passes this as the sender. Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::System.Object> Activated
        {
            add => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Activated(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item1(value);
            remove => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Activated(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item2(value);
        }

        /// <summary>
        /// Dismissed and Failed follow the same accessor pattern as Activated and differ only in
        /// their event argument type.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastDismissedEventArgs> Dismissed
        {
            add => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Dismissed(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item1(value);
            remove => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Dismissed(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item2(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotification, global::Windows.UI.Notifications.ToastFailedEventArgs> Failed
        {
            add => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Failed(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item1(value);
            remove => ABI.Windows.UI.Notifications.IToastNotificationMethods.Get_Failed(_objRef_global__Windows_UI_Notifications_IToastNotification, this).Item2(value);
        }

        /// <summary>
        /// Read-only. The content is fetched from the native object through the base interface on
        /// each access.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocument Content
        {
            get => ABI.Windows.UI.Notifications.IToastNotificationMethods.get_Content(_objRef_global__Windows_UI_Notifications_IToastNotification);
        }

        /// <summary>
        /// Data and Priority use the version 4 reference, so the first access to either one
        /// triggers the query for IToastNotification4.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.NotificationData Data
        {
            get => ABI.Windows.UI.Notifications.IToastNotification4Methods.get_Data(_objRef_global__Windows_UI_Notifications_IToastNotification4);

            set => ABI.Windows.UI.Notifications.IToastNotification4Methods.set_Data(_objRef_global__Windows_UI_Notifications_IToastNotification4, value);
        }

        /// <summary>
        /// Uses the base interface, so unlike the version-annotated properties it needs no extra
        /// interface query.
        /// </summary>
        public global::System.Nullable<global::System.DateTimeOffset> ExpirationTime
        {
            get => ABI.Windows.UI.Notifications.IToastNotificationMethods.get_ExpirationTime(_objRef_global__Windows_UI_Notifications_IToastNotification);

            set => ABI.Windows.UI.Notifications.IToastNotificationMethods.set_ExpirationTime(_objRef_global__Windows_UI_Notifications_IToastNotification, value);
        }

        /// <summary>
        /// The only member that uses the version 6 reference, so reading or writing it is what
        /// first creates that reference.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public bool ExpiresOnReboot
        {
            get => ABI.Windows.UI.Notifications.IToastNotification6Methods.get_ExpiresOnReboot(_objRef_global__Windows_UI_Notifications_IToastNotification6);

            set => ABI.Windows.UI.Notifications.IToastNotification6Methods.set_ExpiresOnReboot(_objRef_global__Windows_UI_Notifications_IToastNotification6, value);
        }

        /// <summary>
        /// Group, SuppressPopup and Tag share the version 2 reference, and whichever of them is
        /// touched first creates it.
        /// </summary>
        public string Group
        {
            get => ABI.Windows.UI.Notifications.IToastNotification2Methods.get_Group(_objRef_global__Windows_UI_Notifications_IToastNotification2);

            set => ABI.Windows.UI.Notifications.IToastNotification2Methods.set_Group(_objRef_global__Windows_UI_Notifications_IToastNotification2, value);
        }

        /// <summary>
        /// Shares the version 3 reference with RemoteId.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.UI.Notifications.NotificationMirroring NotificationMirroring
        {
            get => ABI.Windows.UI.Notifications.IToastNotification3Methods.get_NotificationMirroring(_objRef_global__Windows_UI_Notifications_IToastNotification3);

            set => ABI.Windows.UI.Notifications.IToastNotification3Methods.set_NotificationMirroring(_objRef_global__Windows_UI_Notifications_IToastNotification3, value);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Notifications.ToastNotificationPriority Priority
        {
            get => ABI.Windows.UI.Notifications.IToastNotification4Methods.get_Priority(_objRef_global__Windows_UI_Notifications_IToastNotification4);

            set => ABI.Windows.UI.Notifications.IToastNotification4Methods.set_Priority(_objRef_global__Windows_UI_Notifications_IToastNotification4, value);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public string RemoteId
        {
            get => ABI.Windows.UI.Notifications.IToastNotification3Methods.get_RemoteId(_objRef_global__Windows_UI_Notifications_IToastNotification3);

            set => ABI.Windows.UI.Notifications.IToastNotification3Methods.set_RemoteId(_objRef_global__Windows_UI_Notifications_IToastNotification3, value);
        }

        public bool SuppressPopup
        {
            get => ABI.Windows.UI.Notifications.IToastNotification2Methods.get_SuppressPopup(_objRef_global__Windows_UI_Notifications_IToastNotification2);

            set => ABI.Windows.UI.Notifications.IToastNotification2Methods.set_SuppressPopup(_objRef_global__Windows_UI_Notifications_IToastNotification2, value);
        }

        public string Tag
        {
            get => ABI.Windows.UI.Notifications.IToastNotification2Methods.get_Tag(_objRef_global__Windows_UI_Notifications_IToastNotification2);

            set => ABI.Windows.UI.Notifications.IToastNotification2Methods.set_Tag(_objRef_global__Windows_UI_Notifications_IToastNotification2, value);
        }

        /// <summary>
        /// Treats no interface as overridable, so GetInterface excludes only IInspectable from
        /// forwarding.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) =>
            false;

        /// <summary>
        /// Runtime hook for interface queries on this managed object. IInspectable is left to
        /// default handling; any other IID is forwarded to the native object and reported Handled
        /// only when TryAs returns a non-negative HRESULT.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, and it stays zero when IInspectable returns
            // NotHandled.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface. Otherwise
            // NotHandled lets the runtime continue with its own lookup.
            return (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IToastNotificationFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the activation factory for toasts, queried once for IToastNotificationFactory
            /// in the constructor below.
            /// </summary>
            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;
            public _IToastNotificationFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::Windows.UI.Notifications.ToastNotification>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationFactory).GetHelperType()));
            }
            /// <summary>
            /// A static initializer builds the single factory instance. Instance only returns it,
            /// so every ToastNotification constructor shares this one factory.
            /// </summary>
            private static _IToastNotificationFactory _instance = new();
            internal static _IToastNotificationFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Lazy caches kept separately for the factory, using the same store-first
            /// CompareExchange pattern as the outer class.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref this._queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref this._additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        }
    }
}
