/*
 * Wraps four Windows Runtime notification objects as .NET classes. Each class keeps a native
 * object reference in _inner and sends every property and method call through static ABI helper
 * methods that take that reference. A wrapper can be made in three ways: by activating a new
 * native instance (the public constructors), by mapping an existing native pointer (FromAbi), or
 * through the internal constructor, which queries a given reference for the class's own interface.
 * Equality and hashing use the native pointer, so two wrappers around the same pointer count as
 * equal. Each class creates its two concurrent caches lazily, and COM QueryInterface calls are
 * passed on to the native object except for IInspectable.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using WinRT;
using Windows.Foundation.Metadata;

namespace Windows.UI.Notifications
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.Notification))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.INotification))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class Notification : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.Notification>
    {
        /// <summary>
        /// Holds the object's INotification interface. The internal constructor sets it, and the
        /// public constructor chains to that one before doing anything else. ThisPtr, NativeObject
        /// and both properties read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// MakeQueryInterfaceCache creates this on first use. The field is volatile so a dictionary
        /// published by another thread's CompareExchange is seen here.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Uses the same lazy, race-safe creation as the query cache and is exposed through
        /// IWinRTObject.AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Gives the raw native pointer used for identity. NativeObject returns _inner in this
        /// class, so both branches end up reading the same reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// An alias for _inner, passed to every INotification ABI helper below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_INotification => _inner;
        private global::Windows.UI.Notifications.INotification _default => default;

        /// <summary>
        /// Asks the runtime activation factory for a new native instance, then chains to the
        /// internal constructor, which narrows the result to INotification.
        /// </summary>
        public Notification()
            : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Notifications.Notification>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this wrapper to its native pointer in the ComWrappers support layer. This has
            // to run after the chained constructor has set _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes ComWrappers setup for _inner. Every activating constructor in this file
            // uses the same order: set _inner, register, then Init.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null without touching MarshalInspectable. Any other pointer is
        /// resolved to a Notification wrapper.
        /// </summary>
        public static Notification FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<Notification>.FromAbi(thisPtr);
        /// <summary>
        /// Stores the INotification view of objRef, found through the IID of the interface's helper
        /// type. The stored pointer may therefore differ from the one objRef itself holds.
        /// </summary>
        internal Notification(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.INotification).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers, not managed references. A null side counts as pointer zero, so
        /// null == null is true, and null == wrapper is false for any wrapper with a nonzero
        /// pointer.
        /// </summary>
        public static bool operator ==(Notification x, Notification y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(Notification x, Notification y) => !(x == y);
        public bool Equals(Notification other) => this == other;
        /// <summary>
        /// Returns false for any object that is not a Notification, even a wrapper of another type
        /// around the same native object.
        /// </summary>
        public override bool Equals(object obj) => obj is Notification other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always have equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true. The nested factory class in NotificationData reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange installs the new dictionary only while the field is still null and
        /// returns the old value. A null result means this thread won, and ?? reads back the
        /// dictionary it just installed. Otherwise the winner's dictionary is returned and the new
        /// one is dropped, so all threads share one instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// The fast path reads the volatile field and creates the dictionary only while the field
        /// is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Every get and set is a native call through the INotification ABI helper, so nothing is
        /// cached on the managed side. The type is nullable, so null can be read or assigned.
        /// </summary>
        public global::System.DateTimeOffset? ExpirationTime { get => ABI.Windows.UI.Notifications.INotificationMethods.get_ExpirationTime(_objRef_global__Windows_UI_Notifications_INotification); set => ABI.Windows.UI.Notifications.INotificationMethods.set_ExpirationTime(_objRef_global__Windows_UI_Notifications_INotification, value); }
        /// <summary>
        /// The getter returns a NotificationVisual wrapper produced by the ABI helper. The setter
        /// passes the given wrapper to the native object.
        /// </summary>
        public global::Windows.UI.Notifications.NotificationVisual Visual { get => ABI.Windows.UI.Notifications.INotificationMethods.get_Visual(_objRef_global__Windows_UI_Notifications_INotification); set => ABI.Windows.UI.Notifications.INotificationMethods.set_Visual(_objRef_global__Windows_UI_Notifications_INotification, value); }
        /// <summary>
        /// Always returns false, so only the IInspectable comparison in GetInterface decides the
        /// first branch.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;


        /// <summary>
        /// Handles COM QueryInterface requests made on this managed object by deciding which ones
        /// the native object should answer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, and it stays zero when IInspectable is turned
            // down.
            ppv = default;
            // IInspectable is not forwarded. Returning NotHandled leaves it to the default interop
            // handling.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, so any non-negative value means success and ppv then holds
            // the native object's pointer for iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Interfaces the native object rejects end here, and ppv keeps whatever TryAs wrote.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// A wrapper with no public constructor. Instances come from FromAbi or the internal
    /// constructor, for example when NotificationVisual.GetBinding or Bindings returns
    /// NotificationBinding values through its ABI helpers.
    /// </summary>
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.NotificationBinding))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.INotificationBinding))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class NotificationBinding : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.NotificationBinding>
    {
        /// <summary>
        /// Holds the INotificationBinding view of the native object, set only by the internal
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Same identity pointer as in Notification. NativeObject returns _inner here as well.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_INotificationBinding => _inner;
        private global::Windows.UI.Notifications.INotificationBinding _default => default;
        /// <summary>
        /// Returns null for a zero pointer. Otherwise MarshalInspectable maps the pointer to a
        /// NotificationBinding wrapper.
        /// </summary>
        public static NotificationBinding FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<NotificationBinding>.FromAbi(thisPtr);
        internal NotificationBinding(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to INotificationBinding before storing it, so every ABI helper below
            // receives that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.INotificationBinding).GetHelperType()));
        }

        /// <summary>
        /// Two bindings are equal exactly when their native pointers match, and two nulls compare
        /// as equal.
        /// </summary>
        public static bool operator ==(NotificationBinding x, NotificationBinding y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(NotificationBinding x, NotificationBinding y) => !(x == y);
        public bool Equals(NotificationBinding other) => this == other;
        public override bool Equals(object obj) => obj is NotificationBinding other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Race-safe lazy creation, the same as in Notification: whichever thread's CompareExchange
        /// succeeds first supplies the dictionary everyone uses.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each call fetches the text elements from the native object again. The returned list is
        /// read-only to callers.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.AdaptiveNotificationText> GetTextElements() => ABI.Windows.UI.Notifications.INotificationBindingMethods.GetTextElements(_objRef_global__Windows_UI_Notifications_INotificationBinding);
        /// <summary>
        /// The property has only a getter, so callers change hints through the returned dictionary
        /// rather than by replacing it.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, string> Hints => ABI.Windows.UI.Notifications.INotificationBindingMethods.get_Hints(_objRef_global__Windows_UI_Notifications_INotificationBinding);
        /// <summary>
        /// Language is read from and written to the native binding on each access.
        /// </summary>
        public string Language { get => ABI.Windows.UI.Notifications.INotificationBindingMethods.get_Language(_objRef_global__Windows_UI_Notifications_INotificationBinding); set => ABI.Windows.UI.Notifications.INotificationBindingMethods.set_Language(_objRef_global__Windows_UI_Notifications_INotificationBinding, value); }
        /// <summary>
        /// Template is a native-backed string with the same round trip as Language.
        /// </summary>
        public string Template { get => ABI.Windows.UI.Notifications.INotificationBindingMethods.get_Template(_objRef_global__Windows_UI_Notifications_INotificationBinding); set => ABI.Windows.UI.Notifications.INotificationBindingMethods.set_Template(_objRef_global__Windows_UI_Notifications_INotificationBinding, value); }
        private bool IsOverridableInterface(Guid iid) => false;


        global::System.Runtime.InteropServices.CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // As in Notification, IInspectable is left to default handling and all other IIDs go
            // to the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs marks the request as handled, with ppv set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 262144)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.NotificationData))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.INotificationData))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed partial class NotificationData : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.NotificationData>
    {
        /// <summary>
        /// Set by each of the four constructors. The two factory constructors fill it directly from
        /// the pointer the factory returns, instead of going through As.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_INotificationData => _inner;
        private global::Windows.UI.Notifications.INotificationData _default => default;

        /// <summary>
        /// Plain activation with no initial values. It follows the same activate, register, Init
        /// order as Notification.
        /// </summary>
        public NotificationData()
            : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Notifications.NotificationData>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// CreateNotificationData returns a temporary ABI pointer owned by this constructor.
        /// GetObjectReferenceForInterface builds the lasting reference from it, and the finally
        /// block disposes the temporary value even if wrapping throws.
        /// </summary>
        public NotificationData(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> initialValues, uint sequenceNumber)
        {
            // Uses the shared factory singleton, so creating a NotificationData does not query the
            // activation factory again.
            nint abiTemp = _INotificationDataFactory.Instance.CreateNotificationData(initialValues, sequenceNumber);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(abiTemp);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(abiTemp);
            }
            // Registration waits until _inner is assigned, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// The same steps as the constructor above, without a sequence number, and it calls the
        /// factory overload that takes only the initial values.
        /// </summary>
        public NotificationData(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> initialValues)
        {
            nint abiTemp = _INotificationDataFactory.Instance.CreateNotificationData(initialValues);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(abiTemp);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(abiTemp);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null. Any other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static NotificationData FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<NotificationData>.FromAbi(thisPtr);
        internal NotificationData(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to INotificationData, as the other wrappers do for their
            // own interfaces.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.INotificationData).GetHelperType()));
        }

        /// <summary>
        /// Identity is the native pointer, just as for the other wrappers in this file.
        /// </summary>
        public static bool operator ==(NotificationData x, NotificationData y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(NotificationData x, NotificationData y) => !(x == y);
        public bool Equals(NotificationData other) => this == other;
        public override bool Equals(object obj) => obj is NotificationData other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the shared query cache. Concurrent first callers all get the single
        /// dictionary that won the CompareExchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each access to SequenceNumber is a native round trip.
        /// </summary>
        public uint SequenceNumber { get => ABI.Windows.UI.Notifications.INotificationDataMethods.get_SequenceNumber(_objRef_global__Windows_UI_Notifications_INotificationData); set => ABI.Windows.UI.Notifications.INotificationDataMethods.set_SequenceNumber(_objRef_global__Windows_UI_Notifications_INotificationData, value); }
        /// <summary>
        /// Has only a getter. Entries are changed through the returned dictionary.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, string> Values => ABI.Windows.UI.Notifications.INotificationDataMethods.get_Values(_objRef_global__Windows_UI_Notifications_INotificationData);
        private bool IsOverridableInterface(Guid iid) => false;


        global::System.Runtime.InteropServices.CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is declined here, the same as in the other wrappers.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other interfaces come from the native object, and a non-negative HRESULT means ppv
            // is valid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _INotificationDataFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the NotificationData activation factory as its INotificationDataFactory view.
            /// It is set once, in the only constructor.
            /// </summary>
            private WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Has no null fallback, because the constructor always assigns _obj before anything
            /// can read it.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            public _INotificationDataFactory()
            {
                // Queries the class's activation factory for the factory interface, using the IID
                // of that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::Windows.UI.Notifications.NotificationData>.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.INotificationDataFactory).GetHelperType()));
            }
            /// <summary>
            /// A static readonly singleton built during type initialization, shared by both data
            /// constructors. If the constructor throws, the type initializer fails and every later
            /// use of Instance fails too.
            /// </summary>
            private static readonly _INotificationDataFactory _instance = new _INotificationDataFactory();

            internal static _INotificationDataFactory Instance => _instance;
            global::WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the runtime-class wrappers, which report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Creates the cache lazily with the same CompareExchange-then-read-back pattern as the
            /// outer classes.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() =>
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    /// <summary>
    /// Another wrapper with no public constructor. It is obtained through Notification.Visual,
    /// FromAbi, or the internal constructor.
    /// </summary>
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.UI.Notifications.NotificationVisual))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.INotificationVisual))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class NotificationVisual : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Notifications.NotificationVisual>
    {
        /// <summary>
        /// Holds the INotificationVisual view of the native object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_INotificationVisual => _inner;
        private global::Windows.UI.Notifications.INotificationVisual _default => default;
        /// <summary>
        /// Returns null for a zero pointer. Otherwise it resolves the pointer to a
        /// NotificationVisual wrapper.
        /// </summary>
        public static NotificationVisual FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<NotificationVisual>.FromAbi(thisPtr);
        internal NotificationVisual(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.INotificationVisual).GetHelperType()));
        }

        /// <summary>
        /// Compares by native pointer, so two wrappers around the same visual are equal.
        /// </summary>
        public static bool operator ==(NotificationVisual x, NotificationVisual y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(NotificationVisual x, NotificationVisual y) => !(x == y);
        public bool Equals(NotificationVisual other) => this == other;
        public override bool Equals(object obj) => obj is NotificationVisual other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() =>
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() =>
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes templateName unchanged to the native GetBinding call and returns the
        /// NotificationBinding wrapper produced from the result.
        /// </summary>
        public global::Windows.UI.Notifications.NotificationBinding GetBinding(string templateName) => ABI.Windows.UI.Notifications.INotificationVisualMethods.GetBinding(_objRef_global__Windows_UI_Notifications_INotificationVisual, templateName);
        /// <summary>
        /// Has only a getter. Bindings are added or removed through the returned list, not by
        /// assigning a new list.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.UI.Notifications.NotificationBinding> Bindings => ABI.Windows.UI.Notifications.INotificationVisualMethods.get_Bindings(_objRef_global__Windows_UI_Notifications_INotificationVisual);
        /// <summary>
        /// Language is read from and written to the native visual on each access.
        /// </summary>
        public string Language { get => ABI.Windows.UI.Notifications.INotificationVisualMethods.get_Language(_objRef_global__Windows_UI_Notifications_INotificationVisual); set => ABI.Windows.UI.Notifications.INotificationVisualMethods.set_Language(_objRef_global__Windows_UI_Notifications_INotificationVisual, value); }
        private bool IsOverridableInterface(Guid iid) => false;


        global::System.Runtime.InteropServices.CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is always false, so only an IInspectable request takes the
            // NotHandled branch.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success from TryAs, meaning a non-negative HRESULT, hands the native pointer for iid
            // back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
