/*
 * Wraps a Windows Runtime badge notification so .NET code can create one from XML content and read
 * its content or set its expiration time. The public constructor asks a shared factory wrapper to
 * create the native object, turns the returned raw pointer into the object reference held in
 * _inner, and releases the raw pointer. FromAbi and the internal constructor instead wrap a native
 * object that already exists. Content and ExpirationTime forward each access to the native object
 * through _inner. The nested factory class gets the IBadgeNotificationFactory interface from the
 * runtime activation factory once, when its single static instance is initialised.
 */
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.BadgeNotification))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IBadgeNotification))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class BadgeNotification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<BadgeNotification>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IBadgeNotification => _inner;

        private global::Windows.UI.Notifications.IBadgeNotification _default => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="BadgeNotification"/> class.
        /// </summary>
        /// <param name="content">The content of the notification, as an <a href="/windows/desktop/api/Windows.Data.Xml.Dom/">XML DOM</a> object. For more information about the XML format of a badge notification, see <a href="/windows/desktop/api/windows.ui.notifications/nf-windows-ui-notifications-badgeupdater-update">BadgeUpdater.Update</a>.</param>
        public BadgeNotification(global::Windows.Data.Xml.Dom.XmlDocument content)
        {
            // The factory returns a raw native pointer; it still has to be wrapped before the
            // class can use it.
            var ____result = BadgeNotification._IBadgeNotificationFactory.Instance.CreateBadgeNotification(content);
            // The raw pointer is released in the finally block whether or not wrapping throws, and
            // _inner is the reference the wrapper keeps.
            try { _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____result); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(____result); }
            // Must follow the assignment of _inner, because ThisPtr reads it to find the pointer
            // to register.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        public static global::Windows.UI.Notifications.BadgeNotification FromAbi(nint thisPtr)
        {
            // A zero pointer gives a null wrapper, so a missing native object stays null on the
            // managed side.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // Non-zero pointers go to the interop layer's marshaler for BadgeNotification.
                return global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.BadgeNotification>.FromAbi(thisPtr);
            }
        }

        internal BadgeNotification(global::WinRT.IObjectReference objRef)
        {
            // Used when a reference already exists; it narrows that reference to
            // IBadgeNotification, whose IID comes from the interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IBadgeNotification))));
        }



        /// <summary>
        /// Identity is the native pointer, with null treated as zero, so two distinct managed
        /// wrappers over the same native notification compare equal.
        /// </summary>
        public static bool operator ==(BadgeNotification x, BadgeNotification y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(BadgeNotification x, BadgeNotification y) => !(x == y);

        public bool Equals(BadgeNotification other) => this == other;
        /// <summary>
        /// Any object that is not a BadgeNotification, null included, is unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is BadgeNotification that && this == that;

        /// <summary>
        /// Based on the same pointer as ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Unlike the nested factory, this class reports its native object as unwrappable and
        /// exposes _inner as that object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary to reach the field is kept; later callers read back that
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();



        /// <summary>Gets the content of the notification, as an <a href="/windows/desktop/api/Windows.Data.Xml.Dom/">XML DOM</a> object.</summary>
        /// <value>
        /// <para>The content of the notification, as an <a href="/windows/desktop/api/Windows.Data.Xml.Dom/">XML DOM</a> object.</para>
        /// </value>
        public global::Windows.Data.Xml.Dom.XmlDocument Content
        {
            // Read-only here: the content is fixed by the XmlDocument passed to the constructor.
            get => global::ABI.Windows.UI.Notifications.IBadgeNotificationMethods.get_Content(_objRef_global__Windows_UI_Notifications_IBadgeNotification);
        }
        /// <summary>Gets or sets the time, as a <a href="/uwp/api/Windows.Foundation.DateTime">DateTime</a> value, when the notification should expire.</summary>
        /// <value>
        /// <para>The time, as a <a href="/uwp/api/Windows.Foundation.DateTime">DateTime</a> value, when the notification should expire.</para>
        /// </value>
        public global::System.Nullable<global::System.DateTimeOffset> ExpirationTime
        {
            // The value is nullable, so it passes to and from the native side as either null or a
            // DateTimeOffset.
            get => global::ABI.Windows.UI.Notifications.IBadgeNotificationMethods.get_ExpirationTime(_objRef_global__Windows_UI_Notifications_IBadgeNotification);
            set => global::ABI.Windows.UI.Notifications.IBadgeNotificationMethods.set_ExpirationTime(_objRef_global__Windows_UI_Notifications_IBadgeNotification, value);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so only the IInspectable comparison can cause an early NotHandled.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is not forwarded to the native object; returning NotHandled leaves it
            // to the runtime's own handling.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid) // We don't want to allow inspectable to get Do Override Dispatch
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other interface is requested from the native object, and success is a
            // non-negative HRESULT with ppv set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


        internal sealed partial class _IBadgeNotificationFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the activation factory, already narrowed to IBadgeNotificationFactory
            /// by the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Reads _obj directly with no fallback, since the constructor always assigns it.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            
            public _IBadgeNotificationFactory()
            {
                // Asks the runtime activation factory for BadgeNotification for the
                // IBadgeNotificationFactory interface, identified by its helper type's IID.
                _obj = global::WinRT.ActivationFactory<global::Windows.UI.Notifications.BadgeNotification>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IBadgeNotificationFactory))));
            }
            
            /// <summary>
            /// Created by a static field initializer, so the activation factory is queried once per
            /// type, before first use; an exception thrown here reaches callers wrapped in a
            /// TypeInitializationException.
            /// </summary>
            private static global::Windows.UI.Notifications.BadgeNotification._IBadgeNotificationFactory _instance = new Windows.UI.Notifications.BadgeNotification._IBadgeNotificationFactory();
            internal static global::Windows.UI.Notifications.BadgeNotification._IBadgeNotificationFactory Instance => _instance;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false, unlike BadgeNotification itself, which returns true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Publishes the cache only if none exists yet, so threads racing on first access
                // share one dictionary.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same race-tolerant lazy creation for the additional type data.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    
    }
}
