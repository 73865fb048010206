/*
 * Wraps the native detail object for a toast action and exposes its argument string and its user
 * input values, both read-only. Instances come only from the internal constructor or from FromAbi,
 * and both wrap an existing native object. Both properties forward to ABI helpers using the single
 * interface reference in _inner. Equality and hashing compare native pointers, and interface
 * queries other than IInspectable are passed to the native object.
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
    /// <summary>
    /// These attributes link the wrapper to its ABI helper type and its projected interface, and
    /// they name _inner as the field that holds the object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastNotificationActionTriggerDetail))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastNotificationActionTriggerDetail))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class ToastNotificationActionTriggerDetail : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>
    {
        /// <summary>
        /// The only object reference this type keeps. There are no versioned interface caches,
        /// because every member is on the one interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer used for identity. NativeObject returns _inner, so both branches read the same
        /// field.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationActionTriggerDetail => _inner;
        private global::Windows.UI.Notifications.IToastNotificationActionTriggerDetail? _default => null;
        /// <summary>
        /// A zero pointer yields null. Any other pointer goes through the inspectable marshaler.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail FromAbi(nint thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Queries the given reference for the detail interface, so _inner holds exactly the
        /// interface that both properties use.
        /// </summary>
        internal ToastNotificationActionTriggerDetail(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationActionTriggerDetail).GetHelperType()));
        /// <summary>
        /// Equal when the native pointers match, with null treated as 0, so two nulls are equal and
        /// two wrappers over one native object are equal.
        /// </summary>
        public static bool operator ==(ToastNotificationActionTriggerDetail x, ToastNotificationActionTriggerDetail y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(ToastNotificationActionTriggerDetail x, ToastNotificationActionTriggerDetail y) => !(x == y);
        public bool Equals(ToastNotificationActionTriggerDetail other) => this == other;
        public override bool Equals(object? obj) => obj is ToastNotificationActionTriggerDetail that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping equal instances in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Race-safe lazy creation: the first dictionary stored by CompareExchange wins and is
        /// returned to every caller.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref this._queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        /// <summary>
        /// Same pattern, applied to the extra per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref this._additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Argument and UserInput call the ABI helper on every access, and this wrapper caches
        /// neither value.
        /// </summary>
        public string Argument
        {
            get => ABI.Windows.UI.Notifications.IToastNotificationActionTriggerDetailMethods.get_Argument(_objRef_global__Windows_UI_Notifications_IToastNotificationActionTriggerDetail);
        }

        public global::Windows.Foundation.Collections.ValueSet UserInput
        {
            get => ABI.Windows.UI.Notifications.IToastNotificationActionTriggerDetailMethods.get_UserInput(_objRef_global__Windows_UI_Notifications_IToastNotificationActionTriggerDetail);
        }

        /// <summary>
        /// No interface is treated as overridable, so only IInspectable is kept out of forwarding.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) =>
            false;

        /// <summary>
        /// Uses the same query rule as ToastNotification: IInspectable is not handled here, and any
        /// other IID is Handled only if the native object's TryAs succeeds with a non-negative
        /// HRESULT.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
