/*
 * Wraps a Windows Runtime tile flyout updater in a managed class. Each public member passes the
 * held interface reference to a static helper in ITileFlyoutUpdaterMethods, which makes the native
 * call. Instances come from FromAbi on a raw pointer, or from the internal constructor, which
 * narrows an existing reference to the ITileFlyoutUpdater interface. Equality and hashing compare
 * native pointers. Two per-instance dictionaries are built lazily and shared across threads, and
 * GetInterface answers interface queries by asking the wrapped native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // Variable is assigned but its value is never used
#pragma warning disable 0649 // Field is never assigned to
#nullable enable
namespace Windows.UI.Notifications
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.TileFlyoutUpdater))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.ITileFlyoutUpdater))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class TileFlyoutUpdater :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.TileFlyoutUpdater>
    {
        /// <summary>
        /// The one reference to the native object, set only in the internal constructor. Every
        /// forwarding member below reads it through the property that follows.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The raw native pointer that the equality operators and GetHashCode compare.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater => _inner;
        private global::Windows.UI.Notifications.ITileFlyoutUpdater _default => null;
        /// <summary>
        /// A zero pointer maps to null, so no wrapper is built for it. Any other pointer is handed
        /// to MarshalInspectable to produce the managed TileFlyoutUpdater.
        /// </summary>
        public static global::Windows.UI.Notifications.TileFlyoutUpdater FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<global::Windows.UI.Notifications.TileFlyoutUpdater>.FromAbi(thisPtr);
        }
        internal TileFlyoutUpdater(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for the interface ID found from the helper type of
            // ITileFlyoutUpdater. The stored reference therefore targets that interface, not
            // whichever interface objRef held.
            _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileFlyoutUpdater))));
        }

        /// <summary>
        /// A null wrapper is treated as pointer zero, so two nulls compare equal. Otherwise two
        /// wrappers are equal when their native pointers match, even if they are different managed
        /// objects.
        /// </summary>
        public static bool operator ==(TileFlyoutUpdater x, TileFlyoutUpdater y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TileFlyoutUpdater x, TileFlyoutUpdater y) => !(x == y);
        public bool Equals(TileFlyoutUpdater other) => this == other;
        public override bool Equals(object obj) => obj is TileFlyoutUpdater __other && this == __other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Null until first requested, then kept for the life of the wrapper. Volatile so a
        /// dictionary published by one thread is seen by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null. When two threads race,
            // one dictionary wins, the other is dropped, and both return the winner.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the field first and builds the cache only while it is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards the notification unchanged to the native Update call. Like the other members
        /// here, it adds no checks of its own.
        /// </summary>
        public void Update(global::Windows.UI.Notifications.TileFlyoutNotification notification) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.Update(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater, notification);

        public void Clear() => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.Clear(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater);

        public void StartPeriodicUpdate(global::System.Uri tileFlyoutContent, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.StartPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater, tileFlyoutContent, requestedInterval);

        /// <summary>
        /// Same as the overload above, but also passes a start time to the native call.
        /// </summary>
        public void StartPeriodicUpdate(global::System.Uri tileFlyoutContent, global::System.DateTimeOffset startTime, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.StartPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater, tileFlyoutContent, startTime, requestedInterval);

        public void StopPeriodicUpdate() => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.StopPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater);

        public global::Windows.UI.Notifications.NotificationSetting Setting => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdaterMethods.get_Setting(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdater);
        /// <summary>
        /// Returns false for every interface ID, so this test never causes a query to be left
        /// unhandled.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears ppv first, so the early return hands back a zero pointer.
            ppv = default;
            // IInspectable is reported NotHandled, which lets the runtime's default QueryInterface
            // handling supply it instead of the wrapped object.
            if (IsOverridableInterface(in iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other ID is asked of the native object. A non-negative HRESULT means the object
            // supports the interface and ppv holds its pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0162
#pragma warning restore 0219
#pragma warning restore 0649
