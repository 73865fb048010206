/*
 * Wraps a Windows Runtime tile notification. The public constructor creates a new native
 * notification from an XML document through a shared activation factory, while FromAbi and the
 * internal constructor wrap an existing native object. Content, ExpirationTime and Tag forward to
 * ITileNotificationMethods with the held interface reference. Equality and hashing use the native
 * pointer, and two lazily built dictionaries are shared across threads. The nested
 * _ITileNotificationFactory holds the factory reference in one static instance, created when that
 * nested type is initialized.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.TileNotification))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.ITileNotification))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed partial class TileNotification :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.TileNotification>
    {
        /// <summary>
        /// Reference to the native notification. It is set by either constructor and read by every
        /// forwarding member.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality, hashing and registration in the public constructor.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileNotification => _inner;
        private global::Windows.UI.Notifications.ITileNotification _default => null;
        /// <summary>
        /// The steps run in a fixed order. The factory yields a raw pointer, the pointer is wrapped
        /// into _inner, and the raw pointer is disposed; only after that is the wrapper registered
        /// and initialized.
        /// </summary>
        public TileNotification(global::Windows.Data.Xml.Dom.XmlDocument content)
        {
            // Obtains the pointer to the new native notification from the single shared factory
            // instance.
            var ____factoryPtr = _ITileNotificationFactory.Instance.CreateTileNotification(content);
            try
            {
                // If building the reference throws, the finally block still disposes the factory
                // pointer, so the pointer is not leaked on failure.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____factoryPtr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(____factoryPtr);
            }
            // Registration passes ThisPtr, which reads _inner, so it has to come after _inner is
            // assigned above.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns null for a zero pointer. Any other pointer goes to MarshalInspectable to obtain
        /// the managed TileNotification.
        /// </summary>
        public static global::Windows.UI.Notifications.TileNotification FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<global::Windows.UI.Notifications.TileNotification>.FromAbi(thisPtr);
        }
        internal TileNotification(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the ITileNotification interface, found from its helper type,
            // before storing it. Unlike the public constructor, this path does no registration.
            _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileNotification))));
        }

        /// <summary>
        /// A null wrapper counts as pointer zero. Otherwise two wrappers are equal when they point
        /// at the same native object, whether or not they are the same managed instance.
        /// </summary>
        public static bool operator ==(TileNotification x, TileNotification y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TileNotification x, TileNotification y) => !(x == y);
        public bool Equals(TileNotification other) => this == other;
        public override bool Equals(object obj) => obj is TileNotification __other && this == __other;
        /// <summary>
        /// Uses the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Built on first request, then reused. Volatile so other threads see the published
        /// dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first thread to store wins. A dictionary built by a losing thread is discarded,
            // and every caller returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each read makes a native call, because nothing is cached on the managed side.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocument Content => global::ABI.Windows.UI.Notifications.ITileNotificationMethods.get_Content(_objRef_global__Windows_UI_Notifications_ITileNotification);

        /// <summary>
        /// Nullable, so null can be read or assigned. The value passes straight through to the
        /// native getter or setter.
        /// </summary>
        public global::System.Nullable<global::System.DateTimeOffset> ExpirationTime
        {
            get => global::ABI.Windows.UI.Notifications.ITileNotificationMethods.get_ExpirationTime(_objRef_global__Windows_UI_Notifications_ITileNotification);
            set => global::ABI.Windows.UI.Notifications.ITileNotificationMethods.set_ExpirationTime(_objRef_global__Windows_UI_Notifications_ITileNotification, value);
        }

        /// <summary>
        /// Read and written through the native object on every access, with no managed copy.
        /// </summary>
        public string Tag
        {
            get => global::ABI.Windows.UI.Notifications.ITileNotificationMethods.get_Tag(_objRef_global__Windows_UI_Notifications_ITileNotification);
            set => global::ABI.Windows.UI.Notifications.ITileNotificationMethods.set_Tag(_objRef_global__Windows_UI_Notifications_ITileNotification, value);
        }
        /// <summary>
        /// Returns false for every ID, so GetInterface only treats IInspectable specially.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts ppv at zero so the NotHandled return for IInspectable hands back no pointer.
            ppv = default;
            if (IsOverridableInterface(in iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Queries the wrapped object. A non-negative HRESULT means the interface is supported
            // and ppv carries it.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ITileNotificationFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The nested factory wrapper follows the same lazy-dictionary pattern as the outer
            /// class. Its _obj reference is set once, in its constructor.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Asks the TileNotification activation factory for the ITileNotificationFactory
            /// interface. The only instance is created by the static _instance initializer below.
            /// </summary>
            public _ITileNotificationFactory()
            {
                _obj = ActivationFactory<TileNotification>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileNotificationFactory))));
            }
            /// <summary>
            /// Returns the single shared factory wrapper, with no locking, since the static
            /// initializer has already created it.
            /// </summary>
            internal static TileNotification._ITileNotificationFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Keeps only the first dictionary stored, as in the outer class.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// Built when the nested type is initialized. If the factory lookup in the constructor
            /// throws, that type initialization fails and Instance cannot be used.
            /// </summary>
            private static global::Windows.UI.Notifications.TileNotification._ITileNotificationFactory _instance = new global::Windows.UI.Notifications.TileNotification._ITileNotificationFactory();
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0162
#pragma warning restore 0219
#pragma warning restore 0649
