/*
 * Wraps three Windows Runtime notification objects (a tile updater, toast activation arguments and
 * a toast collection) as managed classes that forward every public call to a native interface
 * reference held in _inner. Each class gets _inner either from an existing object reference
 * through its internal constructor or from FromAbi given a raw pointer. ToastCollection can also
 * create a new native object through a nested factory singleton. Secondary interfaces and the two
 * per-object caches are created lazily on first use with compare-and-swap, so concurrent callers
 * end up sharing one instance. Equality and hashing compare the native pointer, not the managed
 * wrapper.
 */
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.TileUpdater))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.ITileUpdater))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed unsafe partial class TileUpdater : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<TileUpdater>
    {
        /// <summary>
        /// The tile updater's default native interface reference, set only by the constructor.
        /// Every ITileUpdater method and property below passes it to the ABI helpers, and ThisPtr,
        /// equality and hashing read their pointer from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached reference to the second interface, null until
        /// Make___objRef_global__Windows_UI_Notifications_ITileUpdater2 fills it. It is volatile so
        /// a thread that reads it as non-null sees the reference published by the Interlocked
        /// exchange.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_ITileUpdater2;
        /// <summary>
        /// Both caches start null and are created on demand by the Make methods below. The runtime
        /// reaches them only through the explicit IWinRTObject members.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Gets the underlying 'this' pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The default interface needs no query of its own because the constructor already narrowed
        /// _inner to the ITileUpdater IID.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileUpdater => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_ITileUpdater2()
        {
             // CompareExchange stores the new reference only if the field is still null. If two
             // threads race, the first stored reference wins and the other thread's result is not
             // kept. Reading the field back afterwards returns the winner either way.
             global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_ITileUpdater2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdater2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_ITileUpdater2;
        }
        /// <summary>
        /// The fast path returns the cached reference. The interface query runs on the first call
        /// of one of the three EnableNotificationQueueFor methods, not at construction.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileUpdater2 => ___objRef_global__Windows_UI_Notifications_ITileUpdater2 ?? Make___objRef_global__Windows_UI_Notifications_ITileUpdater2();
        private global::Windows.UI.Notifications.ITileUpdater _default => null;
        public static global::Windows.UI.Notifications.TileUpdater FromAbi(nint thisPtr)
        {
            // A null native pointer maps to a null wrapper without reaching the marshaller. For
            // example, FromAbi(0) returns null.
            if (thisPtr == default)
            {
                return default;
            }
            // Any nonzero pointer is handed to the marshaller, which supplies the TileUpdater for
            // it.
            return global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.TileUpdater>.FromAbi(thisPtr);
        }
        internal TileUpdater(global::WinRT.IObjectReference objRef)
        {
            // The incoming reference is queried for the ITileUpdater IID, so _inner points at that
            // interface whatever interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdater).GetHelperType()));
        }
        /// <summary>
        /// A null wrapper counts as pointer zero. Two nulls are equal (0 == 0), a null and a live
        /// wrapper with a nonzero pointer are unequal, and two distinct wrappers over the same
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(TileUpdater x, TileUpdater y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(TileUpdater x, TileUpdater y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to ==, so they share its null and pointer rules; a
        /// non-TileUpdater object is never equal.
        /// </summary>
        public bool Equals(TileUpdater other) => this == other;
        public override bool Equals(object obj) => obj is TileUpdater that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent
        /// for dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that this wrapper holds a native object the runtime may unwrap; the nested
        /// factory class below reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
             // Uses the same first-writer-wins creation as the second interface reference. A
             // dictionary built by a losing thread is dropped, and every caller gets the stored
             // one.
             global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-and-swap pattern as the query-interface cache, kept in a separate field
            // so the two caches never share a dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each member below is a one-line forward: the native reference goes first, then the
        /// arguments unchanged. Any result or failure comes from the ABI helper.
        /// </summary>
        public void Update(global::Windows.UI.Notifications.TileNotification notification) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.Update(_objRef_global__Windows_UI_Notifications_ITileUpdater, notification);
        public void Clear() => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.Clear(_objRef_global__Windows_UI_Notifications_ITileUpdater);
        public void EnableNotificationQueue(bool enable) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.EnableNotificationQueue(_objRef_global__Windows_UI_Notifications_ITileUpdater, enable);
        public void AddToSchedule(global::Windows.UI.Notifications.ScheduledTileNotification scheduledTile) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.AddToSchedule(_objRef_global__Windows_UI_Notifications_ITileUpdater, scheduledTile);
        public void RemoveFromSchedule(global::Windows.UI.Notifications.ScheduledTileNotification scheduledTile) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.RemoveFromSchedule(_objRef_global__Windows_UI_Notifications_ITileUpdater, scheduledTile);
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.ScheduledTileNotification> GetScheduledTileNotifications() => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.GetScheduledTileNotifications(_objRef_global__Windows_UI_Notifications_ITileUpdater);
        /// <summary>
        /// This overload and the next differ only by startTime; the one without it calls the helper
        /// overload that takes no start time.
        /// </summary>
        public void StartPeriodicUpdate(global::System.Uri tileContent, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.StartPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileUpdater, tileContent, requestedInterval);
        public void StartPeriodicUpdate(global::System.Uri tileContent, global::System.DateTimeOffset startTime, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.StartPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileUpdater, tileContent, startTime, requestedInterval);
        public void StopPeriodicUpdate() => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.StopPeriodicUpdate(_objRef_global__Windows_UI_Notifications_ITileUpdater);
        /// <summary>
        /// The batch overloads take a sequence of URIs instead of one, with the same optional
        /// startTime split as the single-URI pair above.
        /// </summary>
        public void StartPeriodicUpdateBatch(global::System.Collections.Generic.IEnumerable<global::System.Uri> tileContents, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.StartPeriodicUpdateBatch(_objRef_global__Windows_UI_Notifications_ITileUpdater, tileContents, requestedInterval);
        public void StartPeriodicUpdateBatch(global::System.Collections.Generic.IEnumerable<global::System.Uri> tileContents, global::System.DateTimeOffset startTime, global::Windows.UI.Notifications.PeriodicUpdateRecurrence requestedInterval) => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.StartPeriodicUpdateBatch(_objRef_global__Windows_UI_Notifications_ITileUpdater, tileContents, startTime, requestedInterval);
        /// <summary>
        /// These three members go through the second interface, so they trigger its lazy query. The
        /// ITileUpdater members never do.
        /// </summary>
        public void EnableNotificationQueueForSquare150x150(bool enable) => global::ABI.Windows.UI.Notifications.ITileUpdater2Methods.EnableNotificationQueueForSquare150x150(_objRef_global__Windows_UI_Notifications_ITileUpdater2, enable);
        public void EnableNotificationQueueForWide310x150(bool enable) => global::ABI.Windows.UI.Notifications.ITileUpdater2Methods.EnableNotificationQueueForWide310x150(_objRef_global__Windows_UI_Notifications_ITileUpdater2, enable);
        public void EnableNotificationQueueForSquare310x310(bool enable) => global::ABI.Windows.UI.Notifications.ITileUpdater2Methods.EnableNotificationQueueForSquare310x310(_objRef_global__Windows_UI_Notifications_ITileUpdater2, enable);
        /// <summary>
        /// Read from the native object on every access; nothing is cached on the managed side.
        /// </summary>
        public global::Windows.UI.Notifications.NotificationSetting Setting => global::ABI.Windows.UI.Notifications.ITileUpdaterMethods.get_Setting(_objRef_global__Windows_UI_Notifications_ITileUpdater);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so the first test in GetInterface reduces to the IInspectable check.
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first, so every NotHandled return leaves it as a null pointer.
            ppv = default;
            // IInspectable requests return NotHandled so the runtime's default query handling
            // answers them instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is asked of the native object. A non-negative HRESULT means success by
            // COM convention, and ppv then carries the interface pointer. A negative result falls
            // through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastActivatedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastActivatedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed unsafe partial class ToastActivatedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ToastActivatedEventArgs>
    {
        /// <summary>
        /// The IToastActivatedEventArgs reference that Arguments reads from. The second interface
        /// is kept in a separate field and is queried only when UserInput is first read.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the first read of UserInput, then shared by all later reads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2;
        /// <summary>
        /// Per-object runtime caches, created on demand like those of TileUpdater.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Gets the underlying 'this' pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// No query is needed here, since the constructor already narrowed _inner to this
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2()
        {
             // First-writer-wins store: when threads race, only the first non-null reference is
             // kept and returned to all of them.
             global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastActivatedEventArgs2).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2;
        }
        /// <summary>
        /// Returns the cached reference when set, otherwise builds it once through the method
        /// above.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2 => ___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2 ?? Make___objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2();
        private global::Windows.UI.Notifications.IToastActivatedEventArgs _default => null;
        public static global::Windows.UI.Notifications.ToastActivatedEventArgs FromAbi(nint thisPtr)
        {
            // A zero pointer yields a null wrapper without a marshaller call.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastActivatedEventArgs>.FromAbi(thisPtr);
        }
        internal ToastActivatedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Narrows the incoming reference to the IToastActivatedEventArgs IID before storing
            // it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastActivatedEventArgs).GetHelperType()));
        }
        /// <summary>
        /// Equality compares native pointers with null mapped to zero, so two null arguments are
        /// equal and wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(ToastActivatedEventArgs x, ToastActivatedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToastActivatedEventArgs x, ToastActivatedEventArgs y) => !(x == y);
        public bool Equals(ToastActivatedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ToastActivatedEventArgs that && this == that;
        /// <summary>
        /// Hash and equality both come from ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports an unwrappable native object, the same as TileUpdater.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
             // A dictionary created by a thread that loses the race is discarded; the returned
             // value is always the stored one.
             global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, race-tolerant creation for the type-data cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Read through the default interface on every access, with no managed copy.
        /// </summary>
        public string Arguments => global::ABI.Windows.UI.Notifications.IToastActivatedEventArgsMethods.get_Arguments(_objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs);
        /// <summary>
        /// UserInput carries a higher platform attribute than the class. Its first read triggers
        /// the second-interface query through the property above.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.Foundation.Collections.ValueSet UserInput => global::ABI.Windows.UI.Notifications.IToastActivatedEventArgs2Methods.get_UserInput(_objRef_global__Windows_UI_Notifications_IToastActivatedEventArgs2);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, leaving IInspectable as the only IID this wrapper declines outright.
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left NotHandled for the runtime to answer itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object; success (HRESULT >= 0) returns Handled with ppv
            // set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastCollection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastCollection))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed unsafe partial class ToastCollection : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ToastCollection>
    {
        /// <summary>
        /// Set by either constructor: the public one wraps a newly created native object, and the
        /// internal one narrows an existing reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Gets the underlying 'this' pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The default interface is _inner itself, so the property getters and setters below use it
        /// directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastCollection => _inner;
        private global::Windows.UI.Notifications.IToastCollection _default => null;
        /// <summary>
        /// The only path shown that creates a new native object; FromAbi and the internal
        /// constructor wrap one that already exists.
        /// </summary>
        public ToastCollection(string collectionId, string displayName, string launchArgs, global::System.Uri iconUri)
        {
            // The shared factory creates the native collection from the four arguments and returns
            // a raw pointer to it.
            var ptr = _IToastCollectionFactory.Instance.CreateInstance(collectionId, displayName, launchArgs, iconUri);
            try
            {
                // Wraps the raw pointer as the object reference that all members use.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Placed in finally so the factory's pointer is released even if wrapping throws.
                // The constructor makes no further use of ptr after this point.
                global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(ptr);
            }
            // Must run after _inner is assigned, because ThisPtr reads _inner. Registers this
            // wrapper against that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Called last, once _inner exists and the wrapper is registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Notifications.ToastCollection FromAbi(nint thisPtr)
        {
            // A zero pointer returns null without a marshaller call.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastCollection>.FromAbi(thisPtr);
        }
        internal ToastCollection(global::WinRT.IObjectReference objRef)
        {
            // Narrows an existing reference to the IToastCollection IID. Unlike the public
            // constructor, it does not register the wrapper or call Init.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastCollection).GetHelperType()));
        }
        /// <summary>
        /// Pointer equality, with a null wrapper treated as zero.
        /// </summary>
        public static bool operator ==(ToastCollection x, ToastCollection y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToastCollection x, ToastCollection y) => !(x == y);
        public bool Equals(ToastCollection other) => this == other;
        public override bool Equals(object obj) => obj is ToastCollection that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
             // Only the first dictionary stored is ever used.
             global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazily created and race-tolerant, like the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Setters pass the value straight to the native object, and getters read it back on each
        /// access, so there is no managed copy to go stale.
        /// </summary>
        public string DisplayName { get => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.get_DisplayName(_objRef_global__Windows_UI_Notifications_IToastCollection); set => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.set_DisplayName(_objRef_global__Windows_UI_Notifications_IToastCollection, value); }
        public global::System.Uri Icon { get => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.get_Icon(_objRef_global__Windows_UI_Notifications_IToastCollection); set => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.set_Icon(_objRef_global__Windows_UI_Notifications_IToastCollection, value); }
        /// <summary>
        /// Id has only a getter, unlike DisplayName, Icon and LaunchArgs.
        /// </summary>
        public string Id => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.get_Id(_objRef_global__Windows_UI_Notifications_IToastCollection);
        public string LaunchArgs { get => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.get_LaunchArgs(_objRef_global__Windows_UI_Notifications_IToastCollection); set => global::ABI.Windows.UI.Notifications.IToastCollectionMethods.set_LaunchArgs(_objRef_global__Windows_UI_Notifications_IToastCollection, value); }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so GetInterface declines only IInspectable outright.
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs succeed only when the native object's query returns a non-negative
            // HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IToastCollectionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The IToastCollectionFactory reference obtained from the activation factory. It is
            /// set once in the constructor and used by ThisPtr and NativeObject.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Gets the underlying 'this' pointer.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            public _IToastCollectionFactory()
            {
                // Fetches the activation factory for ToastCollection and queries it for the
                // IToastCollectionFactory IID.
                _obj = global::WinRT.ActivationFactory<global::Windows.UI.Notifications.ToastCollection>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Notifications.IToastCollectionFactory).GetHelperType()));
            }
            /// <summary>
            /// The static initializer runs once before first use, so every ToastCollection
            /// construction shares this single factory reference.
            /// </summary>
            private static readonly _IToastCollectionFactory _instance = new();
            internal static _IToastCollectionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the wrapped runtime classes, which report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                 // First-writer-wins creation, as in the outer classes.
                 global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // The type-data cache is created the same way, and a losing thread's dictionary is
                // dropped.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Returns the stored dictionary, building it only when the field is still null.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
