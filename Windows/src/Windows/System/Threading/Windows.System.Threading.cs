/*
 * Exposes two Windows Runtime threading entry points. ThreadPool queues a WorkItemHandler through
 * the native thread-pool statics and returns the native asynchronous action. ThreadPoolTimer
 * creates timers through the native timer statics and returns ThreadPoolTimer objects. Both
 * classes fetch their statics interface lazily on first use and keep it in a volatile static
 * field, published with Interlocked.CompareExchange so that all later callers share one reference.
 * ThreadPoolTimer has no public constructor; its instances come from the static Create methods or
 * from FromAbi, and Cancel, Delay and Period call the native timer on every use.
 */
namespace Windows.System.Threading
{
    /// <summary>
    /// Static-only wrapper with no per-call state; each RunAsync runs against the thread-pool
    /// statics reference obtained from _factory.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal static class ThreadPool
    {
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Cached statics reference, null until first needed; volatile so that a reference
        /// published by one thread is seen by the others.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_Threading_IThreadPoolStatics;

        private static WinRT.IObjectReference Make___objRef_global__Windows_System_Threading_IThreadPoolStatics()
        {
            // Asks _factory for IThreadPoolStatics and stores the result only if no other thread
            // stored one first. When threads race, the losing reference is not kept, and the
            // return rereads the field so all callers share the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_Threading_IThreadPoolStatics, _factory._As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.IThreadPoolStatics)))), null);
            return ___objRef_global__Windows_System_Threading_IThreadPoolStatics;
        }

        /// <summary>
        /// Once the field is set, this reads it directly and does not call the factory again.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__Windows_System_Threading_IThreadPoolStatics => ___objRef_global__Windows_System_Threading_IThreadPoolStatics ?? Make___objRef_global__Windows_System_Threading_IThreadPoolStatics();
        /// <summary>
        /// Queues handler through the cached statics reference. The next two overloads add a
        /// priority, then a priority plus options, and pass each through unchanged.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction RunAsync(global::Windows.System.Threading.WorkItemHandler handler) => ABI.Windows.System.Threading.IThreadPoolStaticsMethods.RunAsync(_objRef_global__Windows_System_Threading_IThreadPoolStatics, handler);
        public static global::Windows.Foundation.IAsyncAction RunAsync(global::Windows.System.Threading.WorkItemHandler handler, global::Windows.System.Threading.WorkItemPriority priority) => ABI.Windows.System.Threading.IThreadPoolStaticsMethods.RunAsync(_objRef_global__Windows_System_Threading_IThreadPoolStatics, handler, priority);
        public static global::Windows.Foundation.IAsyncAction RunAsync(global::Windows.System.Threading.WorkItemHandler handler, global::Windows.System.Threading.WorkItemPriority priority, global::Windows.System.Threading.WorkItemOptions options) => ABI.Windows.System.Threading.IThreadPoolStaticsMethods.RunAsync(_objRef_global__Windows_System_Threading_IThreadPoolStatics, handler, priority, options);

        /// <summary>
        /// Activation factory identified by namespace and class name. It is the only static in this
        /// class with an initializer, so it is set before any RunAsync or As call reads it.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.System.Threading", "Windows.System.Threading.ThreadPool");
    }

    /// <summary>
    /// Wraps one native timer. Callers get instances from the static Create methods, while the
    /// internal constructor and FromAbi wrap an existing native reference.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.Threading.ThreadPoolTimer))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.Threading.IThreadPoolTimer))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ThreadPoolTimer : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ThreadPoolTimer>
    {
        /// <summary>
        /// Native timer reference typed to IThreadPoolTimer by the internal constructor; Cancel,
        /// Delay, Period, equality and hashing all read it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        /// <summary>
        /// Queries the activation factory for ThreadPoolTimer for any interface I, separately from
        /// the cached statics reference.
        /// </summary>
        public static I As<I>() => WinRT.ActivationFactory<ThreadPoolTimer>.AsInterface<I>();

        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics;

        private static WinRT.IObjectReference Make___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics()
        {
            // Same publish-once rule as in ThreadPool, but the statics interface comes from
            // ActivationFactory<ThreadPoolTimer> rather than from a stored factory field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics, WinRT.ActivationFactory<global::Windows.System.Threading.ThreadPoolTimer>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.IThreadPoolTimerStatics)))), null);
            return ___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics;
        }

        private static WinRT.IObjectReference _objRef_global__Windows_System_Threading_IThreadPoolTimerStatics => ___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics ?? Make___objRef_global__Windows_System_Threading_IThreadPoolTimerStatics();
        /// <summary>
        /// Forwards handler and period to the native CreatePeriodicTimer and returns the timer it
        /// yields; period is not checked in this class.
        /// </summary>
        public static global::Windows.System.Threading.ThreadPoolTimer CreatePeriodicTimer(global::Windows.System.Threading.TimerElapsedHandler handler, global::System.TimeSpan period) => ABI.Windows.System.Threading.IThreadPoolTimerStaticsMethods.CreatePeriodicTimer(_objRef_global__Windows_System_Threading_IThreadPoolTimerStatics, handler, period);
        /// <summary>
        /// Forwards handler and delay to the native CreateTimer; delay is likewise passed through
        /// without checks here.
        /// </summary>
        public static global::Windows.System.Threading.ThreadPoolTimer CreateTimer(global::Windows.System.Threading.TimerElapsedHandler handler, global::System.TimeSpan delay) => ABI.Windows.System.Threading.IThreadPoolTimerStaticsMethods.CreateTimer(_objRef_global__Windows_System_Threading_IThreadPoolTimerStatics, handler, delay);
        /// <summary>
        /// Same as the two-argument forms, with destroyed also forwarded to the native method; the
        /// next overload does the same for CreateTimer.
        /// </summary>
        public static global::Windows.System.Threading.ThreadPoolTimer CreatePeriodicTimer(global::Windows.System.Threading.TimerElapsedHandler handler, global::System.TimeSpan period, global::Windows.System.Threading.TimerDestroyedHandler destroyed) => ABI.Windows.System.Threading.IThreadPoolTimerStaticsMethods.CreatePeriodicTimer(_objRef_global__Windows_System_Threading_IThreadPoolTimerStatics, handler, period, destroyed);
        public static global::Windows.System.Threading.ThreadPoolTimer CreateTimer(global::Windows.System.Threading.TimerElapsedHandler handler, global::System.TimeSpan delay, global::Windows.System.Threading.TimerDestroyedHandler destroyed) => ABI.Windows.System.Threading.IThreadPoolTimerStaticsMethods.CreateTimer(_objRef_global__Windows_System_Threading_IThreadPoolTimerStatics, handler, delay, destroyed);

        /// <summary>
        /// Native pointer behind _inner, used as the timer's identity by == and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private WinRT.IObjectReference _objRef_global__Windows_System_Threading_IThreadPoolTimer => _inner;

        private global::Windows.System.Threading.IThreadPoolTimer _default => null;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshalled to a ThreadPoolTimer.
        /// </summary>
        public static global::Windows.System.Threading.ThreadPoolTimer FromAbi(nint thisPtr) => (thisPtr == (nint)0) ? null : WinRT.MarshalInspectable<global::Windows.System.Threading.ThreadPoolTimer>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for the IThreadPoolTimer interface ID; this
        /// is the only constructor the class declares.
        /// </summary>
        internal ThreadPoolTimer(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.IThreadPoolTimer))));
        }

        /// <summary>
        /// Compares native pointers, with null mapped to zero, so two wrappers of the same native
        /// timer are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(global::Windows.System.Threading.ThreadPoolTimer x, global::Windows.System.Threading.ThreadPoolTimer y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(global::Windows.System.Threading.ThreadPoolTimer x, global::Windows.System.Threading.ThreadPoolTimer y) => !(x == y);
        public bool Equals(global::Windows.System.Threading.ThreadPoolTimer other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.System.Threading.ThreadPoolTimer that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping equal timers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored survives a race, and the reread return gives every
            // caller that same instance.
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
        /// Forwards to the native Cancel on this timer's reference; no cancelled flag is kept on
        /// the managed side.
        /// </summary>
        public void Cancel()
        {
            ABI.Windows.System.Threading.IThreadPoolTimerMethods.Cancel(_objRef_global__Windows_System_Threading_IThreadPoolTimer);
        }

        /// <summary>
        /// Read from the native timer on every access rather than stored here.
        /// </summary>
        public global::System.TimeSpan Delay => ABI.Windows.System.Threading.IThreadPoolTimerMethods.get_Delay(_objRef_global__Windows_System_Threading_IThreadPoolTimer);

        /// <summary>
        /// Also read afresh from the native timer each time.
        /// </summary>
        public global::System.TimeSpan Period => ABI.Windows.System.Threading.IThreadPoolTimerMethods.get_Period(_objRef_global__Windows_System_Threading_IThreadPoolTimer);


        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Same forwarding as in PreallocatedWorkItem: IInspectable is declined, and every other
        /// interface ID is tried on the native timer, with a non-negative HRESULT treated as
        /// success.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || iid == WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
