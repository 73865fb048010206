/*
 * Wraps a native user watcher, forwarding Start, Stop, the Status read and seven events to the
 * native object held in _inner. No public constructor or static factory exists here, so instances
 * come only from FromAbi or from the internal constructor that wraps an existing reference. Each
 * event accessor fetches the native event source afresh through IUserWatcherMethods and calls the
 * subscribe or unsubscribe delegate from the pair it gets back. Equality, hashing and the lazily
 * created interface caches follow the same pointer-based rules as the threading wrappers.
 */
namespace Windows.System
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.UserWatcher))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IUserWatcher))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class UserWatcher : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UserWatcher>
    {
        /// <summary>
        /// Native reference typed to IUserWatcher by the internal constructor; every method, event
        /// accessor and the Status property go through it.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Lazily created cache exposed as IWinRTObject.QueryInterfaceCache; volatile so that a
        /// dictionary published by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer behind _inner, used as this wrapper's identity.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private WinRT.IObjectReference _objRef_global__Windows_System_IUserWatcher => _inner;

        private global::Windows.System.IUserWatcher _default => null;

        /// <summary>
        /// A zero pointer gives null; any other pointer is marshalled to a UserWatcher.
        /// </summary>
        public static global::Windows.System.UserWatcher FromAbi(nint thisPtr) => (thisPtr == (nint)0) ? null : WinRT.MarshalInspectable<global::Windows.System.UserWatcher>.FromAbi(thisPtr);

        internal UserWatcher(WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IUserWatcher interface ID and keeps the result;
            // it does no registration.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IUserWatcher))));
        }

        /// <summary>
        /// Compares native pointers with null mapped to zero, so two wrappers around one native
        /// watcher are equal.
        /// </summary>
        public static bool operator ==(global::Windows.System.UserWatcher x, global::Windows.System.UserWatcher y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(global::Windows.System.UserWatcher x, global::Windows.System.UserWatcher y) => !(x == y);
        public bool Equals(global::Windows.System.UserWatcher other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.System.UserWatcher that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal watchers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if none is stored yet; the reread return gives every
            // racing caller the one that was kept.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once rule for the additional type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards to the native Start; no running flag is kept here, and Status is read from the
        /// native side instead.
        /// </summary>
        public void Start()
        {
            ABI.Windows.System.IUserWatcherMethods.Start(_objRef_global__Windows_System_IUserWatcher);
        }

        /// <summary>
        /// Forwards to the native Stop, likewise without changing any managed state.
        /// </summary>
        public void Stop()
        {
            ABI.Windows.System.IUserWatcherMethods.Stop(_objRef_global__Windows_System_IUserWatcher);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs> Added
        {
            // Get_Added runs on every add and remove and is passed this instance along with the
            // reference. Item1 of the returned pair subscribes value, and Item2 unsubscribes it;
            // the other six events follow the same pattern.
            add => ABI.Windows.System.IUserWatcherMethods.Get_Added(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_Added(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs> AuthenticationStatusChanged
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_AuthenticationStatusChanged(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_AuthenticationStatusChanged(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        /// <summary>
        /// The only event here whose argument type is UserAuthenticationStatusChangingEventArgs
        /// rather than UserChangedEventArgs or object.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs> AuthenticationStatusChanging
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_AuthenticationStatusChanging(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_AuthenticationStatusChanging(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        /// <summary>
        /// EnumerationCompleted and Stopped pass a plain object as their argument rather than
        /// UserChangedEventArgs.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object> EnumerationCompleted
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs> Removed
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_Removed(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_Removed(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, object> Stopped
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserChangedEventArgs> Updated
        {
            add => ABI.Windows.System.IUserWatcherMethods.Get_Updated(_objRef_global__Windows_System_IUserWatcher, this).Item1(value);
            remove => ABI.Windows.System.IUserWatcherMethods.Get_Updated(_objRef_global__Windows_System_IUserWatcher, this).Item2(value);
        }

        /// <summary>
        /// Read from the native watcher on every access; nothing is cached in this class.
        /// </summary>
        public global::Windows.System.UserWatcherStatus Status => ABI.Windows.System.IUserWatcherMethods.get_Status(_objRef_global__Windows_System_IUserWatcher);


        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Same forwarding as the other wrappers: IInspectable is declined and left to the
        /// runtime's default handling, and every other interface ID is tried on the native watcher.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            // Because IsOverridableInterface is always false, only the IInspectable comparison
            // decides this branch.
            if (IsOverridableInterface(iid) || iid == WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means ppv now holds the native pointer for iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
