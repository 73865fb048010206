/*
 * Wraps a native application-data container. Creating, deleting and listing child containers, and
 * reading locality, name and the values property set, each forward to the container-interface
 * helpers through _inner. Dispose reaches the native object through a single-interface wrapper
 * over that reference, created on first use and then reused. Equality, hashing and native
 * interface queries all rely on the native pointer.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
using System;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation.Metadata;

namespace Windows.Storage
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.ApplicationDataContainer))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IApplicationDataContainer))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed partial class ApplicationDataContainer : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ApplicationDataContainer>
    {
        /// <summary>
        /// Reference cast to the container interface by the objRef constructor; every forwarded
        /// member and ThisPtr use it.
        /// </summary>
        private IObjectReference _inner;
        /// <summary>
        /// Holds the disposable view of the native object once
        /// Make__lazy_global__System_IDisposable has published it.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private IApplicationDataContainer _default => null;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Wraps _inner, or NativeObject when _inner is null, as a single-interface object for
        /// IDisposable. CompareExchange keeps the first one published; a thread that loses the race
        /// returns the winner's object, and a thread that wins returns it through the ?? read.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() => global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable;
        private IObjectReference _objRef_global__Windows_Storage_IApplicationDataContainer => _inner;
        public static ApplicationDataContainer FromAbi(IntPtr thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<ApplicationDataContainer>.FromAbi(thisPtr);
            }
        }
        internal ApplicationDataContainer(IObjectReference objRef)
        {
            // Queries the given reference for the container interface by the helper type's IID.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IApplicationDataContainer).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers, so separately created wrappers for one native container are
        /// equal; a null operand counts as a zero pointer.
        /// </summary>
        public static bool operator == (ApplicationDataContainer x, ApplicationDataContainer y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator != (ApplicationDataContainer x, ApplicationDataContainer y) => !(x == y);
        public bool Equals(ApplicationDataContainer other) => this == other;
        public override bool Equals(object obj) => obj is ApplicationDataContainer that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes only the first dictionary created; the field is then
            // re-read, so all callers share it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern for the per-type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes the name and disposition straight through and returns the helper's wrapper for
        /// the child container.
        /// </summary>
        public ApplicationDataContainer CreateContainer(string name, global::Windows.Storage.ApplicationDataCreateDisposition disposition) => ABI.Windows.Storage.IApplicationDataContainerMethods.CreateContainer(_objRef_global__Windows_Storage_IApplicationDataContainer, name, disposition);
        public void DeleteContainer(string name) => ABI.Windows.Storage.IApplicationDataContainerMethods.DeleteContainer(_objRef_global__Windows_Storage_IApplicationDataContainer, name);
        /// <summary>
        /// The tag parameter only picks this overload; its value is never read.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose()
        {
            // Dispose is routed through the disposable view of the native object.
            AsInternal(default).Dispose();
        }
        /// <summary>
        /// Each read calls the native object again; no map is stored on this wrapper.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyDictionary<string, ApplicationDataContainer> Containers => ABI.Windows.Storage.IApplicationDataContainerMethods.get_Containers(_objRef_global__Windows_Storage_IApplicationDataContainer);
        public global::Windows.Storage.ApplicationDataLocality Locality => ABI.Windows.Storage.IApplicationDataContainerMethods.get_Locality(_objRef_global__Windows_Storage_IApplicationDataContainer);
        public string Name => ABI.Windows.Storage.IApplicationDataContainerMethods.get_Name(_objRef_global__Windows_Storage_IApplicationDataContainer);
        /// <summary>
        /// Returns the container's values as a property set from the native object.
        /// </summary>
        public global::Windows.Foundation.Collections.IPropertySet Values => ABI.Windows.Storage.IApplicationDataContainerMethods.get_Values(_objRef_global__Windows_Storage_IApplicationDataContainer);
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed so the early decline returns a zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left for the runtime; every other IID is asked of the wrapped
            // container.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result from TryAs means the native object supports the interface, and
            // the pointer it writes to ppv is passed back.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
