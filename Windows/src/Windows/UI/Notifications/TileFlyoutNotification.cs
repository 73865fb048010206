/*
 * Wraps a native tile flyout notification built from an XML document and exposes its Content and
 * its nullable ExpirationTime. The public constructor calls a static factory singleton, which
 * turns the XmlDocument into a native object. It then wraps the returned raw pointer as _inner,
 * releases that raw pointer, and registers this instance against the native pointer. Wrappers for
 * native objects that already exist come instead through FromAbi or the internal constructor. From
 * then on, the properties, equality, hashing and interface queries all work through _inner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
namespace Windows.UI.Notifications
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.TileFlyoutNotification))]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.ITileFlyoutNotification))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed partial class TileFlyoutNotification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Windows.UI.Notifications.TileFlyoutNotification>
    {
        /// <summary>
        /// Native reference set either by the factory path in the public constructor or by
        /// narrowing an existing reference; Content and ExpirationTime forward through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created caches, volatile so values published by CompareExchange are seen across
        /// threads.
        /// </summary>
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer of _inner, used both as the identity for equality and hashing and as the key
        /// for registering this instance in the public constructor.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner != null) { return _inner.ThisPtr; }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileFlyoutNotification => _inner;
        private global::Windows.UI.Notifications.ITileFlyoutNotification _default => null;
        public TileFlyoutNotification(Windows.Data.Xml.Dom.XmlDocument content)
        {
            // The shared factory creates the native flyout from content and returns a raw
            // interface pointer that this constructor must release.
            global::System.IntPtr ____ITileFlyoutNotificationFactory_inner = Windows.UI.Notifications.TileFlyoutNotification._ITileFlyoutNotificationFactory.Instance.CreateTileFlyoutNotification(content);
            try
            {
                // Wraps the raw pointer as an object reference, so the native object can be
                // reached through _inner after the raw pointer is released.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____ITileFlyoutNotificationFactory_inner);
            }
            finally
            {
                // Runs whether or not wrapping succeeded, so the raw pointer from the factory is
                // released on both paths.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____ITileFlyoutNotificationFactory_inner);
            }
            // Associates this managed instance with its native pointer; ThisPtr reads _inner, so
            // this step has to follow the assignment in the try block.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, this.ThisPtr);
            // Final setup of _inner with the ComWrappers helper, run only after the instance has
            // been registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static Windows.UI.Notifications.TileFlyoutNotification FromAbi(global::System.IntPtr thisPtr)
        {
            // Zero gives null; any other pointer is handed to the inspectable marshaler, which
            // returns the managed wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<Windows.UI.Notifications.TileFlyoutNotification>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Used for native objects that already exist: objRef is queried for
        /// ITileFlyoutNotification, with its IID taken from the helper type.
        /// </summary>
        internal TileFlyoutNotification(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileFlyoutNotification).GetHelperType()));
        /// <summary>
        /// Null counts as a zero pointer: two nulls are equal, null differs from any live wrapper,
        /// and wrappers sharing a native pointer are equal.
        /// </summary>
        public static bool operator ==(Windows.UI.Notifications.TileFlyoutNotification x, Windows.UI.Notifications.TileFlyoutNotification y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.UI.Notifications.TileFlyoutNotification x, Windows.UI.Notifications.TileFlyoutNotification y) => !(x == y);
        public bool Equals(Windows.UI.Notifications.TileFlyoutNotification other) => this == other;
        public override bool Equals(object obj) => obj is Windows.UI.Notifications.TileFlyoutNotification that && this == that;
        /// <summary>
        /// Same pointer as equality, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored wins a race; every caller then reads back and
            // returns that one.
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
        public Windows.Data.Xml.Dom.XmlDocument Content => global::ABI.Windows.UI.Notifications.ITileFlyoutNotificationMethods.get_Content(_objRef_global__Windows_UI_Notifications_ITileFlyoutNotification);
        /// <summary>
        /// Both the getter and the setter call the native object through _inner; null stands for no
        /// expiration value.
        /// </summary>
        public global::System.DateTimeOffset? ExpirationTime { get => global::ABI.Windows.UI.Notifications.ITileFlyoutNotificationMethods.get_ExpirationTime(_objRef_global__Windows_UI_Notifications_ITileFlyoutNotification); set => global::ABI.Windows.UI.Notifications.ITileFlyoutNotificationMethods.set_ExpirationTime(_objRef_global__Windows_UI_Notifications_ITileFlyoutNotification, value); }
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface rejects nothing, so only IInspectable is returned NotHandled,
            // leaving it to the runtime's default query.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // Other IIDs go to the native object; a non-negative HRESULT yields Handled with ppv
            // set, anything else NotHandled.
            return (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0) ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ITileFlyoutNotificationFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            volatile private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr
            {
                get
                {
                    // Unlike the outer class there is no fallback here: the pointer always comes
                    // from _obj, which the constructor sets.
                    return _obj.ThisPtr;
                }
            }
            public _ITileFlyoutNotificationFactory()
            {
                // Fetches the activation factory for TileFlyoutNotification and queries it for
                // ITileFlyoutNotificationFactory, with its IID taken from the helper type.
                _obj = ActivationFactory<TileFlyoutNotification>.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileFlyoutNotificationFactory).GetHelperType()));
            }
            internal static _ITileFlyoutNotificationFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, unlike the outer wrapper, which reports true for this flag.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // A lost race discards its own dictionary, and every caller returns the single
                // stored one.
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
            /// Created by the static field initializer when this nested type is initialized, so
            /// every constructor call shares one factory reference.
            /// </summary>
            private static TileFlyoutNotification._ITileFlyoutNotificationFactory _instance = new TileFlyoutNotification._ITileFlyoutNotificationFactory();
        }
    }
}
