/*
 * Wraps a native Windows Runtime watcher of app resource groups. Managed code can start and stop
 * it, read its status, and subscribe to its Added, Removed, ExecutionStateChanged,
 * EnumerationCompleted and Stopped events. All calls go through the single reference _inner,
 * queried for IAppResourceGroupInfoWatcher in the constructor and passed to static helpers in the
 * ABI namespace. Event handlers are not stored in the wrapper: each add or remove asks a helper
 * for a pair of delegates and invokes the first to subscribe or the second to unsubscribe.
 * Equality, hashing, the lazy interop dictionaries and interface queries work as in
 * AppResourceGroupInfo, and nullable annotations mark where null may appear.
 */
#nullable enable
namespace Windows.System
{
#pragma warning disable CS0169 // The field is never used
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupInfoWatcher))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupInfoWatcher))]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
	internal sealed class AppResourceGroupInfoWatcher :
		global::System.Runtime.InteropServices.ICustomQueryInterface,
		global::WinRT.IWinRTObject,
		global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
		global::System.IEquatable<AppResourceGroupInfoWatcher>
	{
		/// <summary>
		/// Reference for IAppResourceGroupInfoWatcher, set once in the constructor. Every member,
		/// event and property of the wrapper goes through it.
		/// </summary>
		private global::WinRT.IObjectReference _inner;
		/// <summary>
		/// Raw native pointer used as identity by ==, Equals and GetHashCode.
		/// </summary>
		private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupInfoWatcher => _inner;
		private global::Windows.System.IAppResourceGroupInfoWatcher? _default => null;


		/// <summary>
		/// Creates a <see cref="AppResourceGroupInfoWatcher"/> from the specified interface pointer.
		/// </summary>
		/// <param name="thisPtr">The interface pointer.</param>
		/// <returns>The <see cref="AppResourceGroupInfoWatcher"/> instance, or <c>null</c> if <paramref name="thisPtr"/> is <c>null</c>.</returns>
		public static global::Windows.System.AppResourceGroupInfoWatcher? FromAbi(nint thisPtr)
		{
			// A zero pointer means a null native watcher, so the result is null and the marshaller
			// is not called.
			if (thisPtr == default)
			{
				return null;
			}

			// Any non-zero pointer is turned into an AppResourceGroupInfoWatcher by
			// MarshalInspectable.
			return global::WinRT.MarshalInspectable<AppResourceGroupInfoWatcher>.FromAbi(thisPtr);
		}

		internal AppResourceGroupInfoWatcher(global::WinRT.IObjectReference objRef)
        {
            // Re-queries objRef for the IID of the watcher interface's helper type, so _inner
            // refers to that interface whichever interface objRef was obtained for.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupInfoWatcher))));
        }


        /// <summary>
        /// Null counts as pointer zero, so two null watchers compare equal, a null and a non-null
        /// one do not, and two wrappers over one native pointer are equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupInfoWatcher? x, AppResourceGroupInfoWatcher? y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
		public static bool operator !=(AppResourceGroupInfoWatcher? x, AppResourceGroupInfoWatcher? y) => !(x == y);
		public bool Equals(AppResourceGroupInfoWatcher? other) => this == other;
		public override bool Equals(object? obj) => obj is AppResourceGroupInfoWatcher other && this == other;
		/// <summary>
		/// Uses the same pointer as ==, so watchers that compare equal hash equal.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Lazily created per-instance dictionary of object references keyed by type handle;
		/// volatile so a non-null read sees a fully built dictionary.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing callers may each allocate a dictionary, but CompareExchange keeps only the
            // first one stored, and all callers return that shared instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Second lazily created dictionary, holding arbitrary objects per type handle for
		/// IWinRTObject, published with the same create-once pattern.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Starts the watching of AppResourceGroups.</summary>
        public void Start()
        {
            // Forwards to the native watcher. The wrapper keeps no started or stopped flag of its
            // own, so Status is the only view of the watcher's state here.
            global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Start(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher);
        }
        /// <summary>Stops the watching of AppResourceGroups.</summary>
        public void Stop()
        {
            // Also forwarded directly; the Stopped event is raised through the native object, not
            // by this wrapper.
            global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Stop(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher);
        }
        /// <summary>Occurs when a new AppResourceGroupis created.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, global::Windows.System.AppResourceGroupInfoWatcherEventArgs> Added
        {
            // Get_Added receives this wrapper along with the reference and returns a tuple: Item1
            // subscribes a handler and Item2 unsubscribes it. The helper is called afresh on every
            // add and remove, so the wrapper holds no handler list.
            add => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Added(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Added(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item2.Invoke(value);
        }
        /// <summary>Occurs when the initial enumeration of AppResourceGroups has been completed.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, object?> EnumerationCompleted
        {
            // EnumerationCompleted and Stopped type their second handler parameter as object?, so
            // handlers must allow it to be null.
            add => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item2.Invoke(value);
        }
        /// <summary>Occurs when an AppResourceGroup's state has changed.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs> ExecutionStateChanged
        {
            // ExecutionStateChanged has its own event-args type. Added and Removed share
            // AppResourceGroupInfoWatcherEventArgs, whose AppResourceGroupInfo property yields the
            // affected group's wrapper.
            add => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_ExecutionStateChanged(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_ExecutionStateChanged(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item2.Invoke(value);
        }
        /// <summary>Occurs when an AppResourceGroup is deleted.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, global::Windows.System.AppResourceGroupInfoWatcherEventArgs> Removed
        {
            // Removed uses the same subscribe and unsubscribe pairing through its own helper,
            // Get_Removed.
            add => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Removed(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Removed(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item2.Invoke(value);
        }
        /// <summary>Occurs when watching of AppResourceGroups has stopped.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, object?> Stopped
        {
            add => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item1.Invoke(value);
            remove => global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher, this).Item2.Invoke(value);
        }
        /// <summary>Gets the current status of the system.</summary>
        public global::Windows.System.AppResourceGroupInfoWatcherStatus Status
        {
            get
            {

                // Read from the native watcher on each access, so the result reflects the native
                // state at the moment of the call.
                return global::ABI.Windows.System.IAppResourceGroupInfoWatcherMethods.get_Status(_objRef_global__Windows_System_IAppResourceGroupInfoWatcher);
            }
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // No IID is treated as overridable, so GetInterface exits early only for IInspectable.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable queries stay NotHandled so the runtime's default handling answers them;
            // ppv was zeroed just before for this exit.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs go to the native watcher; a non-negative HRESULT signals success, with
            // ppv holding the returned interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
	}
#pragma warning restore CS0169
}
