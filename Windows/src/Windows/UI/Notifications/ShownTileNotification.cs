/*
 * Wraps a native Windows Runtime object for a tile notification that has been shown, and exposes
 * its Arguments string to managed code. The wrapper holds a single object reference, _inner.
 * Arguments reads through it, equality and hashing use its native pointer, and interface queries
 * from the runtime are forwarded to it. The query-interface cache and the type-data cache are
 * created lazily and stored with a compare-and-swap.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
namespace Windows.UI.Notifications
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ShownTileNotification))]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IShownTileNotification))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class ShownTileNotification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Windows.UI.Notifications.ShownTileNotification>
    {
        /// <summary>
        /// Native reference, narrowed to the shown-tile interface by the internal constructor; it
        /// is the object Arguments is read from.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Volatile so that a cache published by one thread's CompareExchange is visible to reads
        /// on others.
        /// </summary>
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr
        {
            get
            {
                // The pointer of _inner serves as the object's identity for the equality operators
                // and GetHashCode.
                if (_inner != null) { return _inner.ThisPtr; }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IShownTileNotification => _inner;
        private global::Windows.UI.Notifications.IShownTileNotification _default => null;
        public static Windows.UI.Notifications.ShownTileNotification FromAbi(global::System.IntPtr thisPtr)
        {
            // Zero maps straight to null; a nonzero pointer is turned into the managed wrapper by
            // the inspectable marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<Windows.UI.Notifications.ShownTileNotification>.FromAbi(thisPtr);
        }
        /// <summary>
        /// objRef is re-queried for the IShownTileNotification interface, with its IID taken from
        /// the interface's helper type, and the result becomes _inner.
        /// </summary>
        internal ShownTileNotification(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IShownTileNotification).GetHelperType()));
        /// <summary>
        /// Null compares as a zero pointer, so null == null holds, null never equals a live
        /// wrapper, and two managed wrappers over the same native pointer are equal.
        /// </summary>
        public static bool operator ==(Windows.UI.Notifications.ShownTileNotification x, Windows.UI.Notifications.ShownTileNotification y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.UI.Notifications.ShownTileNotification x, Windows.UI.Notifications.ShownTileNotification y) => !(x == y);
        public bool Equals(Windows.UI.Notifications.ShownTileNotification other) => this == other;
        public override bool Equals(object obj) => obj is Windows.UI.Notifications.ShownTileNotification that && this == that;
        /// <summary>
        /// Uses the same pointer as equality, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, each may create a dictionary, but CompareExchange keeps only
            // the first, and the field read that follows returns that shared one to both.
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
        /// Each read goes through _inner to the native object; the string is not cached.
        /// </summary>
        public string Arguments => global::ABI.Windows.UI.Notifications.IShownTileNotificationMethods.get_Arguments(_objRef_global__Windows_UI_Notifications_IShownTileNotification);
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigns the out parameter first so NotHandled returns still leave ppv defined.
            ppv = default;
            // No IID counts as overridable, so only IInspectable is refused here and left to the
            // runtime's default query.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // Other IIDs are tried on the native object; an HRESULT of zero or more marks success
            // and yields Handled with ppv set.
            return (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
