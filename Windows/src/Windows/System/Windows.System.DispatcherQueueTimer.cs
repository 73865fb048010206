/*
 * Wraps a native dispatcher queue timer. Start, Stop, Interval, IsRepeating, IsRunning and the
 * Tick event all forward to static helpers together with the timer interface reference kept in
 * _inner. This class stores no timer state, so every read returns what the native object currently
 * holds. How Interval, IsRepeating and Tick subscriptions interact with Start is therefore settled
 * by the native timer, not here. Equality and interface queries are keyed on the same native
 * pointer.
 */
namespace Windows.System
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::System.Runtime.Versioning;

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.DispatcherQueueTimer))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IDispatcherQueueTimer))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class DispatcherQueueTimer : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DispatcherQueueTimer>
    {
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Resolves to _inner's pointer either way, because NativeObject returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueueTimer => _inner;

        private global::Windows.System.IDispatcherQueueTimer _default => null;

        /// <summary>
        /// A zero pointer yields null, and any other pointer is handed to the marshaller to obtain
        /// a wrapper.
        /// </summary>
        public static DispatcherQueueTimer FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<DispatcherQueueTimer>.FromAbi(thisPtr);

        internal DispatcherQueueTimer(global::WinRT.IObjectReference objRef)
        {
            // Queries for the timer interface by IID. Every member below relies on _inner being
            // that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueueTimer))));
        }

        /// <summary>
        /// Wrappers are equal when they hold the same native pointer, with null read as zero.
        /// Example: two wrappers obtained through FromAbi from one pointer compare equal even if
        /// they are distinct .NET objects.
        /// </summary>
        public static bool operator ==(DispatcherQueueTimer x, DispatcherQueueTimer y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(DispatcherQueueTimer x, DispatcherQueueTimer y) => !(x == y);
        public bool Equals(DispatcherQueueTimer other) => this == other;
        public override bool Equals(object obj) => obj is DispatcherQueueTimer other && this == other;
        /// <summary>
        /// Hashes the pointer used by equality, so equal timers land in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes a dictionary only while the field is null. A racing
            // thread's dictionary is discarded, and every caller returns the stored one.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Built the same way as the query-interface cache, so there is a single dictionary per
            // instance.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Starts the timer.  Timer can be stopped later by calling stop, or if repeating is off, then the timer will stop once the interval elapses.
        /// </summary>
        public void Start() => global::ABI.Windows.System.IDispatcherQueueTimerMethods.Start(_objRef_global__Windows_System_IDispatcherQueueTimer);

        /// <summary>
        /// Stops the timer.  If the timer is not running, then this is a no-op.
        /// </summary>
        public void Stop() => global::ABI.Windows.System.IDispatcherQueueTimerMethods.Stop(_objRef_global__Windows_System_IDispatcherQueueTimer);

        /// <summary>
        /// Triggered when the specified interval elapses
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.DispatcherQueueTimer, object> Tick
        {
            // Each add fetches a pair of delegates for this timer's Tick source and calls the
            // first one with the handler. The wrapper itself is passed alongside the reference.
            add => global::ABI.Windows.System.IDispatcherQueueTimerMethods.Get_Tick(_objRef_global__Windows_System_IDispatcherQueueTimer, this).Item1(value);
            // Removal asks for the pair with the same reference and wrapper as add, and calls the
            // second delegate with the handler.
            remove => global::ABI.Windows.System.IDispatcherQueueTimerMethods.Get_Tick(_objRef_global__Windows_System_IDispatcherQueueTimer, this).Item2(value);
        }

        /// <summary>
        /// Gets or sets the interval for the timer. If the interval is set to 0, then the timer will fire as quickly as possible
        /// </summary>
        public global::System.TimeSpan Interval
        {
            // Reads the interval from the native timer on every access, because no copy is kept
            // here.
            get => global::ABI.Windows.System.IDispatcherQueueTimerMethods.get_Interval(_objRef_global__Windows_System_IDispatcherQueueTimer);
            // The TimeSpan goes to the native call as is, with no range check in this class.
            set => global::ABI.Windows.System.IDispatcherQueueTimerMethods.set_Interval(_objRef_global__Windows_System_IDispatcherQueueTimer, value);
        }

        /// <summary>
        /// Gets the IsRepeating of the timer.  True indicates persistent, false indicates one-shot.  Setting value to true makes the timer.  Setting to false will also stop the timer even if it was previously started/persistent.
        /// </summary>
        public bool IsRepeating
        {
            // Reads the flag from the native timer each time.
            get => global::ABI.Windows.System.IDispatcherQueueTimerMethods.get_IsRepeating(_objRef_global__Windows_System_IDispatcherQueueTimer);
            // The value goes straight to the native timer and no local flag is kept. A later
            // IsRunning read reports whatever the native timer did in response.
            set => global::ABI.Windows.System.IDispatcherQueueTimerMethods.set_IsRepeating(_objRef_global__Windows_System_IDispatcherQueueTimer, value);
        }

        /// <summary>
        /// Gets whether the timer is running.
        /// </summary>
        public bool IsRunning => global::ABI.Windows.System.IDispatcherQueueTimerMethods.get_IsRunning(_objRef_global__Windows_System_IDispatcherQueueTimer);

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime. IsOverridableInterface is false for every IID,
            // so no other interface is skipped.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs, in which case ppv holds the
            // requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
