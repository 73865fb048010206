/*
 * Wraps the native event data that AppResourceGroupInfoWatcher passes to its Added and Removed
 * handlers, exposing the affected group and the diagnostic info of its running apps. Both
 * properties forward to static helpers in the ABI namespace through _inner, the reference queried
 * for IAppResourceGroupInfoWatcherEventArgs in the constructor. Identity, hashing, the two lazily
 * published interop dictionaries and custom interface queries follow the same pattern as the group
 * and watcher wrappers.
 */
namespace Windows.System
{
#pragma warning disable CS0169 // The field is never used
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupInfoWatcherEventArgs))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupInfoWatcherEventArgs))]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
	internal sealed class AppResourceGroupInfoWatcherEventArgs :
		global::System.Runtime.InteropServices.ICustomQueryInterface,
		global::WinRT.IWinRTObject,
		global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
		global::System.IEquatable<AppResourceGroupInfoWatcherEventArgs>
	{
		/// <summary>
		/// Reference for IAppResourceGroupInfoWatcherEventArgs, set once in the constructor and
		/// used by both properties.
		/// </summary>
		private global::WinRT.IObjectReference _inner;
		/// <summary>
		/// Native pointer that serves as identity for equality and hashing.
		/// </summary>
		private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupInfoWatcherEventArgs => _inner;
		private global::Windows.System.IAppResourceGroupInfoWatcherEventArgs _default => null;


		/// <summary>
		/// Creates a <see cref="AppResourceGroupInfoWatcherEventArgs"/> from the specified interface pointer.
		/// </summary>
		/// <param name="thisPtr">The interface pointer.</param>
		/// <returns>The <see cref="AppResourceGroupInfoWatcherEventArgs"/> instance, or <c>null</c> if <paramref name="thisPtr"/> is <c>null</c>.</returns>
		public static global::Windows.System.AppResourceGroupInfoWatcherEventArgs FromAbi(nint thisPtr)
		{
			// A zero pointer yields a null wrapper without a call into the marshaller.
			if (thisPtr == default)
			{
				return null;
			}

			// Any non-zero pointer is converted by MarshalInspectable into an
			// AppResourceGroupInfoWatcherEventArgs.
			return global::WinRT.MarshalInspectable<AppResourceGroupInfoWatcherEventArgs>.FromAbi(thisPtr);
		}

		internal AppResourceGroupInfoWatcherEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Re-queries objRef for the event-args interface's IID, so _inner refers to that
            // interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupInfoWatcherEventArgs))));
        }


        /// <summary>
        /// Null stands for pointer zero: two nulls are equal, a null and a non-null instance are
        /// not, and two wrappers over one native pointer are equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupInfoWatcherEventArgs x, AppResourceGroupInfoWatcherEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
		public static bool operator !=(AppResourceGroupInfoWatcherEventArgs x, AppResourceGroupInfoWatcherEventArgs y) => !(x == y);
		public bool Equals(AppResourceGroupInfoWatcherEventArgs other) => this == other;
		public override bool Equals(object obj) => obj is AppResourceGroupInfoWatcherEventArgs other && this == other;
		/// <summary>
		/// Hashes the pointer that == compares, keeping equal instances' hashes equal.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Lazily created per-instance dictionary of object references by type handle; volatile so
		/// a non-null read sees a finished dictionary.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Concurrent first callers may each build a dictionary, but only the first one stored
            // is kept, and every caller returns it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Second lazy per-instance dictionary, holding arbitrary objects per type handle, with the
		/// same create-once publication.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Gets the diagnostic info for the running apps in the AppResourceGroup.</summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.System.AppDiagnosticInfo> AppDiagnosticInfos
        {
            get
            {

                // Each access reads the list from the native event data again. The list is typed
                // IReadOnlyList, so callers cannot add or remove entries through it.
                return global::ABI.Windows.System.IAppResourceGroupInfoWatcherEventArgsMethods.get_AppDiagnosticInfos(_objRef_global__Windows_System_IAppResourceGroupInfoWatcherEventArgs);
            }
        }
        /// <summary>Gets a value representing the AppResourceGroup.</summary>
        public global::Windows.System.AppResourceGroupInfo AppResourceGroupInfo
        {
            get
            {

                // Returns the AppResourceGroupInfo wrapper, through which callers can request the
                // group's reports or, on the newer OS version, suspend, resume or terminate it.
                return global::ABI.Windows.System.IAppResourceGroupInfoWatcherEventArgsMethods.get_AppResourceGroupInfo(_objRef_global__Windows_System_IAppResourceGroupInfoWatcherEventArgs);
            }
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // No IID is overridable, so the IInspectable check is the only early exit in
            // GetInterface.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left NotHandled for the runtime's default handling, and ppv stays
            // zero on this path.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is passed to the native object; a non-negative HRESULT means success,
            // and ppv then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
	}
#pragma warning restore CS0169
}
