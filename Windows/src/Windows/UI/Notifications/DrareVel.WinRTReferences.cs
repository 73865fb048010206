/*
 * Wraps three Windows Runtime notification types so C# code can call them: the toast history
 * object, the detail object passed when that history changes, and the static toast notification
 * manager. Each wrapper keeps a reference to the native object's default interface and forwards
 * each public member to a helper in the ABI namespace, passing the interface reference that member
 * belongs to. Newer interfaces are queried from the native object, or from the activation factory,
 * on first use and cached. Caches are filled with Interlocked.CompareExchange, so concurrent first
 * calls all end up with the same stored reference.
 */
using WinRT;

namespace Windows.UI.Notifications
{
    /// <summary>
    /// Wraps a native toast history object; members from the first interface use the reference kept
    /// at construction, while GetHistory needs the second interface, which is fetched lazily from
    /// the same native object.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.UI.Notifications.ToastNotificationHistory))]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastNotificationHistory))]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract),65536u)]
    internal sealed class ToastNotificationHistory : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ToastNotificationHistory>
    {
        /// <summary>
        /// Native reference for the default history interface, set once by the constructor and
        /// returned as NativeObject, so every other reference on this instance is derived from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Holds the second history interface after its first use; it is volatile so a reference
        /// stored by one thread is seen fully by other threads without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2;

        /// <summary>
        /// Identity pointer used by equality and hashing; it comes from the default interface
        /// reference, so two wrappers around the same native interface pointer compare equal.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Queries the native object for the second history interface using the IID taken from its
        /// helper type, and returns whatever reference ends up in the cache field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2()
        {
            // CompareExchange stores the new reference only if the field is still null, so when
            // two threads race the first store wins and the loser's reference is dropped; reading
            // the field afterwards, instead of returning the local result, makes every caller use
            // the winner.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistory2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2;
        }
        /// <summary>
        /// Cheap path returns the cached reference; only a null field runs the query, so the query
        /// happens at most once per instance once a store succeeds.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationHistory2 => ___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationHistory2();
        /// <summary>
        /// The first history interface needs no query because the constructor already obtained it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationHistory => _inner;
        private global::Windows.UI.Notifications.IToastNotificationHistory _default => default;
        /// <summary>
        /// Turns a raw ABI pointer into a wrapper: a zero pointer yields null, any other pointer
        /// goes through MarshalInspectable in the WinRT library.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationHistory FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationHistory>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the default history interface by IID, so _inner points
        /// at that interface even if objRef was obtained for a different one.
        /// </summary>
        internal ToastNotificationHistory(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistory).GetHelperType()));
        /// <summary>
        /// Compares native pointers, with a null wrapper counting as pointer zero; for example two
        /// null wrappers are equal, and a null wrapper never equals a live one whose pointer is
        /// non-zero.
        /// </summary>
        public static bool operator ==(ToastNotificationHistory x, ToastNotificationHistory y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToastNotificationHistory x, ToastNotificationHistory y) => !(x == y);
        public bool Equals(global::Windows.UI.Notifications.ToastNotificationHistory other) => this == other;
        public override bool Equals(object obj) => obj is ToastNotificationHistory that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, keeping equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports to the WinRT interop layer that NativeObject is the wrapped native object behind
        /// this instance.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created per-instance map from a .NET type handle to an interface reference,
        /// exposed through IWinRTObject for the WinRT library's own interface lookups; it uses the
        /// same create-once pattern as the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created per-instance map for extra per-type data that the IWinRTObject support
        /// code stores; created with the same CompareExchange pattern so only one dictionary is
        /// ever published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Needs the second history interface, so the first call on an instance triggers the lazy
        /// query before the history list is read.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.ToastNotification> GetHistory() => global::ABI.Windows.UI.Notifications.IToastNotificationHistory2Methods.GetHistory(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory2);
        /// <summary>
        /// Same as the parameterless overload, but with the application id passed through to the
        /// native call.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.ToastNotification> GetHistory(string applicationId) => global::ABI.Windows.UI.Notifications.IToastNotificationHistory2Methods.GetHistory(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory2, applicationId);
        /// <summary>
        /// Forwards to the first history interface through the constructor's reference, with no
        /// lazy query.
        /// </summary>
        public void RemoveGroup(string group) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.RemoveGroup(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, group);
        public void RemoveGroup(string group, string applicationId) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.RemoveGroup(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, group, applicationId);
        /// <summary>
        /// The three Remove overloads differ only in how many of tag, group and application id are
        /// passed on to the native call.
        /// </summary>
        public void Remove(string tag, string group, string applicationId) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.Remove(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, tag, group, applicationId);
        public void Remove(string tag, string group) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.Remove(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, tag, group);
        public void Remove(string tag) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.Remove(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, tag);
        /// <summary>
        /// Clear forwards through the first history interface; the overload below adds an
        /// application id.
        /// </summary>
        public void Clear() => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.Clear(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory);
        public void Clear(string applicationId) => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryMethods.Clear(_objRef_global__Windows_UI_Notifications_IToastNotificationHistory, applicationId);
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check decides whether a request
        /// is declined up front.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
                => false;
        /// <summary>
        /// Called by the runtime when native code asks this managed object for an interface by IID;
        /// it answers from the wrapped native object instead of from the managed type.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be set on every return path, and zero is left when the request is not
            // handled.
            ppv = default;
            // IInspectable is declined so the runtime answers it itself rather than returning the
            // wrapped native object's pointer.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or above means success, in which
            // case ppv holds the native interface pointer; a failing HRESULT falls through to
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Wraps the detail object of a toast history change; ChangeType reads from the default
    /// interface kept at construction, while CollectionId needs a second interface fetched on first
    /// use.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail))]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail))]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract),65536u)]
    internal sealed class ToastNotificationHistoryChangedTriggerDetail : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ToastNotificationHistoryChangedTriggerDetail>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The default detail interface needs no query because the constructor already obtained it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail => _inner;
        /// <summary>
        /// Volatile cache for the second detail interface, filled by the method below with the same
        /// first-store-wins CompareExchange pattern as the history wrapper.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2 => ___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2();
        private global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail _default => default;
        /// <summary>
        /// A zero ABI pointer maps to null; otherwise the WinRT library's MarshalInspectable
        /// produces the wrapper.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the default detail interface, whose IID comes from its
        /// helper type.
        /// </summary>
        internal ToastNotificationHistoryChangedTriggerDetail(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail).GetHelperType()));
        /// <summary>
        /// Compares native pointers, so two wrappers of the same native detail interface are equal
        /// and two nulls are equal.
        /// </summary>
        public static bool operator ==(ToastNotificationHistoryChangedTriggerDetail x, ToastNotificationHistoryChangedTriggerDetail y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToastNotificationHistoryChangedTriggerDetail x, ToastNotificationHistoryChangedTriggerDetail y) => !(x == y);
        public bool Equals(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail other) => this == other;
        public override bool Equals(object obj) => obj is ToastNotificationHistoryChangedTriggerDetail that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Reads the change type through the default interface reference.
        /// </summary>
        public global::Windows.UI.Notifications.ToastHistoryChangedType ChangeType => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetailMethods.get_ChangeType(_objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail);
        /// <summary>
        /// Marked for a later OS build than the class itself, so platform analyzers flag unguarded
        /// use; reading it triggers the lazy query for the second detail interface.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.15063.0")]
        public string CollectionId => global::ABI.Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail2Methods.get_CollectionId(_objRef_global__Windows_UI_Notifications_IToastNotificationHistoryChangedTriggerDetail2);
        private bool IsOverridableInterface(in global::System.Guid iid)
                => false;
        /// <summary>
        /// Same rule as the history wrapper: IInspectable is declined, and any other IID is
        /// answered by a TryAs on the wrapped native object, returning Handled only for a
        /// non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Static entry point for the toast notification manager; all calls go through one activation
    /// factory, and each statics interface is queried from it by IID on first use and then cached
    /// in its own volatile static field.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract),65536u)]
    internal static class ToastNotificationManager
    {
        /// <summary>
        /// Casts the activation factory to any interface the caller names, for statics not exposed
        /// as members here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Cache for the first statics interface, shared by every caller in the process once set.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics()
        {
            // The factory is queried for this statics interface by IID, and the result is kept
            // only if no other thread stored one first; the field is then read back so all callers
            // share one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerStatics2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2 => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerStatics4).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4 => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerStatics5).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5 => ___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5 ?? Make___objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5();
        /// <summary>
        /// Both CreateToastNotifier overloads use the first statics interface; the second passes an
        /// application id on to the native call.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotifier CreateToastNotifier() => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStaticsMethods.CreateToastNotifier(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics);
        public static global::Windows.UI.Notifications.ToastNotifier CreateToastNotifier(string applicationId) => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStaticsMethods.CreateToastNotifier(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics, applicationId);
        /// <summary>
        /// Returns the template XML for the given template type via the first statics interface.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlDocument GetTemplateContent(global::Windows.UI.Notifications.ToastTemplateType type) => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStaticsMethods.GetTemplateContent(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics, type);
        /// <summary>
        /// Each read calls into the native side through the second statics interface, so no wrapper
        /// instance is cached here.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationHistory History => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStatics2Methods.get_History(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics2);
        /// <summary>
        /// Requires the fourth statics interface and a later OS build, as the platform attribute
        /// records for analyzers.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.14393.0")]
        public static global::Windows.UI.Notifications.ToastNotificationManagerForUser GetForUser(global::Windows.System.User user) => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStatics4Methods.GetForUser(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4, user);
        /// <summary>
        /// Also uses the fourth statics interface, so its first call, like GetForUser's, causes the
        /// factory query.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.14393.0")]
        public static void ConfigureNotificationMirroring(global::Windows.UI.Notifications.NotificationMirroring value) => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStatics4Methods.ConfigureNotificationMirroring(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics4, value);
        /// <summary>
        /// Uses the fifth statics interface and the highest minimum OS build among these members.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.15063.0")]
        public static global::Windows.UI.Notifications.ToastNotificationManagerForUser GetDefault() => global::ABI.Windows.UI.Notifications.IToastNotificationManagerStatics5Methods.GetDefault(_objRef_global__Windows_UI_Notifications_IToastNotificationManagerStatics5);
        /// <summary>
        /// Activation factory looked up by namespace and runtime class name; every statics
        /// interface reference and the As method derive from it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.UI.Notifications", "Windows.UI.Notifications.ToastNotificationManager");
    }
}
