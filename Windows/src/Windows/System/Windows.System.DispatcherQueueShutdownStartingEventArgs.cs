/*
 * Wraps the native event arguments passed when a dispatcher queue starts shutting down. Its one
 * call, GetDeferral, forwards through the interface reference held in _inner. Equality, hashing
 * and COM interface queries all resolve through that same reference. The two per-instance caches
 * used by the interop runtime are created lazily on first use.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.DispatcherQueueShutdownStartingEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IDispatcherQueueShutdownStartingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class DispatcherQueueShutdownStartingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DispatcherQueueShutdownStartingEventArgs>
    {
        /// <summary>
        /// The constructor sets this field and every forwarding member reads it. Nothing in this
        /// class reassigns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueueShutdownStartingEventArgs => _inner;

        private global::Windows.System.IDispatcherQueueShutdownStartingEventArgs _default => null;

        /// <summary>
        /// Returns null for a zero pointer rather than building a wrapper around nothing.
        /// </summary>
        public static DispatcherQueueShutdownStartingEventArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<DispatcherQueueShutdownStartingEventArgs>.FromAbi(thisPtr);

        internal DispatcherQueueShutdownStartingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Asks the incoming reference for the event-args interface by IID. _inner then holds
            // exactly that interface, whichever interface objRef carried.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueueShutdownStartingEventArgs))));
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. A null side counts as
        /// zero, so two nulls are equal and null never equals a wrapper with a live pointer.
        /// </summary>
        public static bool operator ==(DispatcherQueueShutdownStartingEventArgs x, DispatcherQueueShutdownStartingEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(DispatcherQueueShutdownStartingEventArgs x, DispatcherQueueShutdownStartingEventArgs y) => !(x == y);
        public bool Equals(DispatcherQueueShutdownStartingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is DispatcherQueueShutdownStartingEventArgs other && this == other;
        /// <summary>
        /// Uses the pointer that equality compares, which keeps hash and equality consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored into the null field is kept. A thread that loses
            // the race drops its own dictionary and returns the stored one.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Built the same way as the query-interface cache, so there is one dictionary per
            // instance even under concurrent first access.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Notifies listeners that they should not return from the shutdown event until the deferral is completed via complete()
        /// </summary>
        public global::Windows.Foundation.Deferral GetDeferral() => global::ABI.Windows.System.IDispatcherQueueShutdownStartingEventArgsMethods.GetDeferral(_objRef_global__Windows_System_IDispatcherQueueShutdownStartingEventArgs);

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // Requests for IInspectable return NotHandled so the runtime answers them itself. No
            // other IID is excluded, because IsOverridableInterface returns false for every input.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs, including S_FALSE, means the native object
            // supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
