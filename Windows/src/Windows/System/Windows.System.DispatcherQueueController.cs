/*
 * Wraps a native Windows Runtime dispatcher queue controller in a .NET class that holds one
 * interface reference in _inner. ShutdownQueueAsync and DispatcherQueue pass that reference to
 * static helpers, which make the native call. CreateOnDedicatedThread uses a separate statics
 * reference, fetched lazily from the activation factory and shared by all callers. Equality,
 * hashing and interface queries all resolve to the same native pointer, so two wrappers around one
 * native object compare equal.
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

    /// <summary>
    /// The only constructor is internal and takes an object reference that already exists. The one
    /// public static way to get a new native controller is CreateOnDedicatedThread.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.DispatcherQueueController))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IDispatcherQueueController))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class DispatcherQueueController : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DispatcherQueueController>
    {
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Both branches yield _inner's pointer, because NativeObject returns _inner. This pointer
        /// is the identity used by equality and hashing.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueueController => _inner;

        private global::Windows.System.IDispatcherQueueController _default => null;

        public static T As<T>() => global::WinRT.ActivationFactory<DispatcherQueueController>.AsInterface<T>();

        /// <summary>
        /// Volatile, so a reference published by one thread is seen complete by others. It stays
        /// null until CreateOnDedicatedThread first needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IDispatcherQueueControllerStatics;

        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IDispatcherQueueControllerStatics()
        {
            // CompareExchange stores the factory's reference only if the field is still null. If
            // two threads race, the loser's reference is dropped. Both threads then return the
            // winner, because the field is read again after the exchange.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IDispatcherQueueControllerStatics, global::WinRT.ActivationFactory<global::Windows.System.DispatcherQueueController>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueueControllerStatics)))), null);
            return ___objRef_global__Windows_System_IDispatcherQueueControllerStatics;
        }

        /// <summary>
        /// The fast path returns the cached reference. Only the first access, or one racing with
        /// it, pays for the factory lookup.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IDispatcherQueueControllerStatics => ___objRef_global__Windows_System_IDispatcherQueueControllerStatics ?? Make___objRef_global__Windows_System_IDispatcherQueueControllerStatics();

        /// <summary>
        /// Creates and returns a new DispatcherQueueController object
        /// </summary>
        public static global::Windows.System.DispatcherQueueController CreateOnDedicatedThread() => global::ABI.Windows.System.IDispatcherQueueControllerStaticsMethods.CreateOnDedicatedThread(_objRef_global__Windows_System_IDispatcherQueueControllerStatics);
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper, so an absent native result stays
        /// absent.
        /// </summary>
        public static DispatcherQueueController FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<DispatcherQueueController>.FromAbi(thisPtr);

        internal DispatcherQueueController(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the controller interface by its IID. Afterwards
            // _inner points at that interface even if objRef was obtained as another one.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IDispatcherQueueController))));
        }

        /// <summary>
        /// Compares native pointers and reads a null wrapper as zero. Example: two wrappers around
        /// pointer 0x10 are equal, and null == null is true. Null against a wrapper at 0x10
        /// compares 0 with 0x10, so the result is false.
        /// </summary>
        public static bool operator ==(DispatcherQueueController x, DispatcherQueueController y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(DispatcherQueueController x, DispatcherQueueController y) => !(x == y);
        public bool Equals(DispatcherQueueController other) => this == other;
        public override bool Equals(object obj) => obj is DispatcherQueueController other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same publish-once pattern as the statics reference. A dictionary built by a
            // losing thread is discarded, so all callers share one cache per instance.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Initiates async shutdown of the DispatcherQueue.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction ShutdownQueueAsync() => global::ABI.Windows.System.IDispatcherQueueControllerMethods.ShutdownQueueAsync(_objRef_global__Windows_System_IDispatcherQueueController);

        /// <summary>
        /// Gets the DispatcherQueue object belonging to the controller.
        /// </summary>
        public global::Windows.System.DispatcherQueue DispatcherQueue => global::ABI.Windows.System.IDispatcherQueueControllerMethods.get_DispatcherQueue(_objRef_global__Windows_System_IDispatcherQueueController);

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests are left to the runtime's default handling.
            // IsOverridableInterface returns false, so it adds no other exclusions.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success. So S_OK (0)
            // and S_FALSE (1) both report Handled with ppv filled in. A negative code falls
            // through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
