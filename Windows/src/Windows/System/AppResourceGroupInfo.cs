/*
 * Wraps a native Windows Runtime app resource group so managed code can read its instance ID and
 * sharing flag, fetch its reports, and ask it to suspend, resume or terminate. Each member
 * forwards to a static helper in the ABI namespace and passes one of two object references. One is
 * _inner, queried for IAppResourceGroupInfo when the wrapper is built. The other, for
 * IAppResourceGroupInfo2, is queried on first use and then reused. Identity comes from the native
 * interface pointer rather than from the wrapper instance, so equality and hashing agree across
 * wrappers of the same native object. Two dictionaries exposed through IWinRTObject are created
 * lazily and published once per instance.
 */
namespace Windows.System
{
#pragma warning disable CS0169 // The field is never used
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupInfo))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupInfo))]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
	internal sealed class AppResourceGroupInfo :
		global::System.Runtime.InteropServices.ICustomQueryInterface,
		global::WinRT.IWinRTObject,
		global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
		global::System.IEquatable<AppResourceGroupInfo>
	{
		/// <summary>
		/// Reference for the IAppResourceGroupInfo interface, set once by the constructor; it backs
		/// ThisPtr, NativeObject and every member whose helper takes the first interface.
		/// </summary>
		private global::WinRT.IObjectReference _inner;
		/// <summary>
		/// Raw native pointer used as the object's identity by ==, Equals and GetHashCode.
		/// </summary>
		private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupInfo => _inner;
        /// <summary>
        /// Holds the IAppResourceGroupInfo2 reference once it has been queried, and is null until
        /// then; volatile, so a thread that reads it non-null sees a fully published reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppResourceGroupInfo2;
        /// <summary>
        /// Queries the native object for IAppResourceGroupInfo2 and stores the result only if the
        /// field is still null. When two threads race, both run the query, but the loser's result
        /// is dropped and both return the stored winner, so all callers share one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppResourceGroupInfo2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppResourceGroupInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupInfo2)))), null);
            return ___objRef_global__Windows_System_IAppResourceGroupInfo2;
        }
        /// <summary>
        /// Reads the cached reference first and calls the factory only while it is still null, so
        /// the interface query normally happens once per instance.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupInfo2 => ___objRef_global__Windows_System_IAppResourceGroupInfo2 ?? Make___objRef_global__Windows_System_IAppResourceGroupInfo2();
		private global::Windows.System.IAppResourceGroupInfo _default => null;


		/// <summary>
		/// Creates a <see cref="AppResourceGroupInfo"/> from the specified interface pointer.
		/// </summary>
		/// <param name="thisPtr">The interface pointer.</param>
		/// <returns>The <see cref="AppResourceGroupInfo"/> instance, or <c>null</c> if <paramref name="thisPtr"/> is <c>null</c>.</returns>
		public static global::Windows.System.AppResourceGroupInfo FromAbi(nint thisPtr)
		{
			// A zero pointer stands for a null Windows Runtime object and maps to a null wrapper
			// without calling the marshaller.
			if (thisPtr == default)
			{
				return null;
			}

			// Any non-zero pointer is handed to MarshalInspectable, which turns it into an
			// AppResourceGroupInfo.
			return global::WinRT.MarshalInspectable<AppResourceGroupInfo>.FromAbi(thisPtr);
		}

		/// <summary>
		/// Re-queries the given reference for the IID of IAppResourceGroupInfo's helper type, so
		/// _inner always refers to that interface whichever interface objRef was obtained for.
		/// </summary>
		internal AppResourceGroupInfo(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupInfo))));
        }


        /// <summary>
        /// Compares native pointers, with null standing for zero. Two null wrappers are equal, a
        /// null wrapper and one over a non-zero pointer are not, and two distinct wrappers over the
        /// same interface pointer are equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupInfo x, AppResourceGroupInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
		public static bool operator !=(AppResourceGroupInfo x, AppResourceGroupInfo y) => !(x == y);
		public bool Equals(AppResourceGroupInfo other) => this == other;
		public override bool Equals(object obj) => obj is AppResourceGroupInfo other && this == other;
		/// <summary>
		/// Hashes the same pointer that == compares, so instances that compare equal also hash
		/// equal.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Per-instance dictionary of object references keyed by type handle, created lazily;
		/// volatile for the same publication reason as the IAppResourceGroupInfo2 field.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Each racing caller allocates a dictionary, but only the first one stored survives.
            // The others are discarded, and every caller returns the shared instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// A second lazily created per-instance dictionary keyed by type handle, holding arbitrary
		/// objects for IWinRTObject; it follows the same create-once pattern.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>Gets all currently-running background tasks in an AppResourceGroup.</summary>
        public global::System.Collections.Generic.IList<global::Windows.System.AppResourceGroupBackgroundTaskReport> GetBackgroundTaskReports()
        {
            // Each call crosses to the native object again, because the wrapper caches no results
            // from any of the IAppResourceGroupInfo methods.
            return global::ABI.Windows.System.IAppResourceGroupInfoMethods.GetBackgroundTaskReports(_objRef_global__Windows_System_IAppResourceGroupInfo);
        }
        /// <summary>Gets the memory report for an AppResourceGroup.</summary>
        public global::Windows.System.AppResourceGroupMemoryReport GetMemoryReport()
        {
            return global::ABI.Windows.System.IAppResourceGroupInfoMethods.GetMemoryReport(_objRef_global__Windows_System_IAppResourceGroupInfo);
        }
        /// <summary>Gets a list of the currently-running processes in an AppResourceGroup.</summary>
        public global::System.Collections.Generic.IList<global::Windows.System.Diagnostics.ProcessDiagnosticInfo> GetProcessDiagnosticInfos()
        {
            return global::ABI.Windows.System.IAppResourceGroupInfoMethods.GetProcessDiagnosticInfos(_objRef_global__Windows_System_IAppResourceGroupInfo);
        }
        /// <summary>Gets the state of an AppResourceGroup.</summary>
        public global::Windows.System.AppResourceGroupStateReport GetStateReport()
        {
            return global::ABI.Windows.System.IAppResourceGroupInfoMethods.GetStateReport(_objRef_global__Windows_System_IAppResourceGroupInfo);
        }
        /// <summary>Asynchronously suspends an AppResourceGroup.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.AppExecutionStateChangeResult> StartSuspendAsync()
        {
            // Uses the lazily queried IAppResourceGroupInfo2 reference, so the first of the three
            // Start…Async calls triggers its interface query. These methods are marked for the
            // later OS version named in their attribute.
            return global::ABI.Windows.System.IAppResourceGroupInfo2Methods.StartSuspendAsync(_objRef_global__Windows_System_IAppResourceGroupInfo2);
        }
        /// <summary>Asynchronously resumes an AppResourceGroup.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.AppExecutionStateChangeResult> StartResumeAsync()
        {
            return global::ABI.Windows.System.IAppResourceGroupInfo2Methods.StartResumeAsync(_objRef_global__Windows_System_IAppResourceGroupInfo2);
        }
        /// <summary>Asynchronously terminates an AppResourceGroup.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.AppExecutionStateChangeResult> StartTerminateAsync()
        {
            return global::ABI.Windows.System.IAppResourceGroupInfo2Methods.StartTerminateAsync(_objRef_global__Windows_System_IAppResourceGroupInfo2);
        }
        /// <summary>Gets the instance ID of the AppResourceGroup.</summary>
        public global::System.Guid InstanceId
        {
            get
            {

                // Property getters forward the same way as the methods, so the value is read from
                // the native object on every access.
                return global::ABI.Windows.System.IAppResourceGroupInfoMethods.get_InstanceId(_objRef_global__Windows_System_IAppResourceGroupInfo);
            }
        }
        /// <summary>Gets a value indicating whether the AppResourceGroup is shared by multiple apps.</summary>
        public bool IsShared
        {
            get
            {

                return global::ABI.Windows.System.IAppResourceGroupInfoMethods.get_IsShared(_objRef_global__Windows_System_IAppResourceGroupInfo);
            }
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // No IID is treated as overridable here, which leaves the IInspectable check as
            // GetInterface's only early exit.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that the early IInspectable exit returns a zero pointer.
            ppv = default;
            // IInspectable requests are left NotHandled, so the runtime answers them with its own
            // default handling instead of passing them to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the wrapped native object; a non-negative HRESULT
            // means success, and ppv then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // When the native object does not provide the interface, NotHandled lets the runtime
            // fall back to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
	}
#pragma warning restore CS0169
}
