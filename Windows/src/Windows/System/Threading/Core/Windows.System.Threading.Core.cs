/*
 * Wraps a native Windows Runtime work item that is built from a WorkItemHandler, optionally with a
 * priority and options, and is started later through RunAsync on the native object held in _inner.
 * The public constructors get the native object from the shared
 * _IPreallocatedWorkItemFactory.Instance. Each one wraps the raw pointer it gets back in an object
 * reference, releases that raw pointer, and then registers this managed instance against the
 * native pointer. The internal constructor instead wraps a reference obtained elsewhere. Equality
 * and hashing go by the native pointer, and the two dictionaries the IWinRTObject contract asks
 * for are created lazily and shared across threads.
 */
namespace Windows.System.Threading.Core
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.System.Threading.Core.PreallocatedWorkItem))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.Threading.Core.IPreallocatedWorkItem))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed partial class PreallocatedWorkItem : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PreallocatedWorkItem>
    {
        /// <summary>
        /// Reference to the native object; the internal constructor types it to
        /// IPreallocatedWorkItem. RunAsync, the equality operators and GetHashCode all read the
        /// pointer held here, so it must be assigned before any of them run.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer behind _inner, used as the object's identity by == and GetHashCode;
        /// the constructors read it only after _inner has been assigned.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Alias through which RunAsync reaches the native interface; it returns the same reference
        /// as _inner and does not make a separate query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_Threading_Core_IPreallocatedWorkItem => _inner;

        private global::Windows.System.Threading.Core.IPreallocatedWorkItem _default => null;

        /// <summary>
        /// Creates the native work item from handler alone through the factory singleton. The two
        /// overloads below take the same four steps and differ only in the extra arguments they
        /// pass to the factory.
        /// </summary>
        public PreallocatedWorkItem(global::Windows.System.Threading.WorkItemHandler handler)
        {
            // The factory hands back a raw ABI pointer rather than a managed object, so it has to
            // be wrapped and then released by hand.
            var __handler = _IPreallocatedWorkItemFactory.Instance.CreateWorkItem(handler);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__handler);
            }
            finally
            {
                // Runs even when wrapping throws, so the raw pointer from the factory is released
                // on both paths; after this only _inner refers to the native object.
                WinRT.MarshalInspectable<object>.DisposeAbi(__handler);
            }
            // Links this managed instance to its native pointer; it must follow the assignment of
            // _inner because ThisPtr reads that field.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Also takes _inner, so it too can only run after the try block has assigned it.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same steps as the handler-only constructor, with priority passed through to the factory
        /// unchanged.
        /// </summary>
        public PreallocatedWorkItem(global::Windows.System.Threading.WorkItemHandler handler, global::Windows.System.Threading.WorkItemPriority priority)
        {
            var __handler = _IPreallocatedWorkItemFactory.Instance.CreateWorkItemWithPriority(handler, priority);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__handler);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(__handler);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same steps again, with both priority and options forwarded to the factory unchanged.
        /// </summary>
        public PreallocatedWorkItem(global::Windows.System.Threading.WorkItemHandler handler, global::Windows.System.Threading.WorkItemPriority priority, global::Windows.System.Threading.WorkItemOptions options)
        {
            var __handler = _IPreallocatedWorkItemFactory.Instance.CreateWorkItemWithPriorityAndOptions(handler, priority, options);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__handler);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(__handler);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Per-instance cache keyed by managed type handle and exposed as
        /// IWinRTObject.QueryInterfaceCache. It stays null until first asked for, and volatile
        /// makes a dictionary published by one thread visible to later reads on others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Second lazily created per-instance dictionary, exposed as
        /// IWinRTObject.AdditionalTypeData and created under the same rule as the query interface
        /// cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// A zero pointer yields null without reaching the marshaller; any other pointer is
        /// marshalled to a PreallocatedWorkItem.
        /// </summary>
        public static global::Windows.System.Threading.Core.PreallocatedWorkItem FromAbi(nint thisPtr) => (thisPtr == (nint)0) ? null : WinRT.MarshalInspectable<global::Windows.System.Threading.Core.PreallocatedWorkItem>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing reference by querying it for the IPreallocatedWorkItem interface ID.
        /// Unlike the public constructors, it neither registers the instance nor calls
        /// ComWrappersHelper.Init.
        /// </summary>
        internal PreallocatedWorkItem(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.Core.IPreallocatedWorkItem))));
        }

        /// <summary>
        /// Null is mapped to pointer zero. Two nulls compare equal, a null and a live wrapper
        /// compare unequal, and two distinct wrappers around the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.System.Threading.Core.PreallocatedWorkItem x, global::Windows.System.Threading.Core.PreallocatedWorkItem y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(global::Windows.System.Threading.Core.PreallocatedWorkItem x, global::Windows.System.Threading.Core.PreallocatedWorkItem y) => !(x == y);
        public bool Equals(global::Windows.System.Threading.Core.PreallocatedWorkItem other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.System.Threading.Core.PreallocatedWorkItem that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null. When two threads race,
            // each builds one but only the first stored survives; the return rereads the field, so
            // every caller gets that stored instance rather than its own discarded one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Once the cache exists, the null-coalescing read returns it without calling
        /// CompareExchange again.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Calls the native RunAsync on _inner and hands back the native asynchronous action; this
        /// class keeps no record of the run.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction RunAsync()
        {
            return ABI.Windows.System.Threading.Core.IPreallocatedWorkItemMethods.RunAsync(_objRef_global__Windows_System_Threading_Core_IPreallocatedWorkItem);
        }


        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can decline an interface
        /// before it reaches the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out value is cleared first, so every NotHandled return leaves it zero.
            ppv = (nint)0;
            // IInspectable is declined so that the runtime answers that query with its default
            // handling instead of the native object.
            if (IsOverridableInterface(iid) || iid == WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the native pointer for iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IPreallocatedWorkItemFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Gets the activation factory for PreallocatedWorkItem as its
            /// IPreallocatedWorkItemFactory interface; the three Create calls in the outer
            /// constructors all run against this stored _obj.
            /// </summary>
            public _IPreallocatedWorkItemFactory()
            {
                _obj = WinRT.ActivationFactory<global::Windows.System.Threading.Core.PreallocatedWorkItem>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.Core.IPreallocatedWorkItemFactory))));
            }

            /// <summary>
            /// One shared instance, built during the nested type's static initialization; every
            /// public PreallocatedWorkItem constructor goes through it.
            /// </summary>
            internal static _IPreallocatedWorkItemFactory Instance { get; } = new _IPreallocatedWorkItemFactory();

            private WinRT.IObjectReference _obj;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Reports false, whereas the outer class reports true for its own native object.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same lazy CompareExchange creation as in the outer class, kept separately for
                // this factory object.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same rule again: only the first dictionary stored is kept, and the reread return
                // hands that one to every caller.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
