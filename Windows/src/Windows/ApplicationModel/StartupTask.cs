/*
 * Wraps a native startup task object and adds static lookups that run through the class's
 * activation factory. The static calls, GetForCurrentPackageAsync and GetAsync, use a statics
 * interface reference obtained lazily from that factory and shared by all instances. Instances are
 * built from an object reference queried for IStartupTask. Enabling, disabling, and reading the
 * state and task id all go through that instance reference. Equality, hashing and interface
 * queries follow the same native-pointer identity used by the other wrappers here.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // field is never used
#pragma warning disable 0649 // field is never assigned
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.ApplicationModel.StartupTask))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IStartupTask))]
    [global::WinRT.WindowsRuntimeType("Windows.ApplicationModel.StartupTaskContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.ApplicationModel.StartupTaskContract), 0x10000u)]
    internal sealed class StartupTask : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.StartupTask>
    {
        /// <summary>
        /// The instance's native IStartupTask reference, set once by the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Returns the activation factory for this class cast to the requested interface I, for
        /// statics not exposed as methods here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.ApplicationModel.StartupTask>.AsInterface<I>();
        /// <summary>
        /// Process-wide cached reference to the statics interface, null until the first static
        /// call.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IStartupTaskStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IStartupTaskStatics()
        {
            // The factory is queried for IStartupTaskStatics by its IID. When threads race, only
            // the first result is stored, and the field is read again so all callers share that
            // one reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IStartupTaskStatics, global::WinRT.ActivationFactory<global::Windows.ApplicationModel.StartupTask>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IStartupTaskStatics)))), null);
            return ___objRef_global__Windows_ApplicationModel_IStartupTaskStatics;
        }

        /// <summary>
        /// The statics are resolved on first use, not at type load. The factory lookup cost is paid
        /// only by code that calls the static methods.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IStartupTaskStatics => ___objRef_global__Windows_ApplicationModel_IStartupTaskStatics ?? Make___objRef_global__Windows_ApplicationModel_IStartupTaskStatics();
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IStartupTask => _inner;
        private global::Windows.ApplicationModel.IStartupTask _default => null;
        /// <summary>
        /// Returns an async operation; its result is a read-only list of this package's startup
        /// tasks.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.ApplicationModel.StartupTask>> GetForCurrentPackageAsync() => ABI.Windows.ApplicationModel.IStartupTaskStaticsMethods.GetForCurrentPackageAsync(_objRef_global__Windows_ApplicationModel_IStartupTaskStatics);
        /// <summary>
        /// taskId is passed unchanged to the native GetAsync. The async result is the matching
        /// task, as the native call resolves it.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.StartupTask> GetAsync(string taskId) => ABI.Windows.ApplicationModel.IStartupTaskStaticsMethods.GetAsync(_objRef_global__Windows_ApplicationModel_IStartupTaskStatics, taskId);
        public static global::Windows.ApplicationModel.StartupTask FromAbi(nint thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.StartupTask>.FromAbi(thisPtr);
        }

        internal StartupTask(global::WinRT.IObjectReference objRef)
        {
            // The IID comes from the helper type registered for IStartupTask. The instance methods
            // below call through this queried reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IStartupTask))));
        }

        /// <summary>
        /// Identity is by native pointer, so two wrappers over the same native task are equal. A
        /// null side counts as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(StartupTask x, StartupTask y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(StartupTask x, StartupTask y) => !(x == y);
        public bool Equals(StartupTask other) => this == other;
        public override bool Equals(object obj) => obj is StartupTask that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy, race-tolerant creation of the interop cache: only the first dictionary stored
            // by CompareExchange survives.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same pattern as the cache above: every caller ends up with the one dictionary that
            // was published.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Hands back the native async operation unchanged. Its result is the task state once the
        /// request finishes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.StartupTaskState> RequestEnableAsync() => ABI.Windows.ApplicationModel.IStartupTaskMethods.RequestEnableAsync(_objRef_global__Windows_ApplicationModel_IStartupTask);
        public void Disable() => ABI.Windows.ApplicationModel.IStartupTaskMethods.Disable(_objRef_global__Windows_ApplicationModel_IStartupTask);
        /// <summary>
        /// Each read queries the native object, so State reflects changes made by
        /// RequestEnableAsync or Disable without any local refresh.
        /// </summary>
        public global::Windows.ApplicationModel.StartupTaskState State => ABI.Windows.ApplicationModel.IStartupTaskMethods.get_State(_objRef_global__Windows_ApplicationModel_IStartupTask);
        public string TaskId => ABI.Windows.ApplicationModel.IStartupTaskMethods.get_TaskId(_objRef_global__Windows_ApplicationModel_IStartupTask);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is always false, so only IInspectable falls through to the
            // runtime's own handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are asked of the native object. A non-negative HRESULT means ppv holds
            // the interface and the query counts as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
