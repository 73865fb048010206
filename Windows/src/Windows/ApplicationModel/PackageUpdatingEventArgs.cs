/*
 * Wraps a native Windows Runtime object that reports package update progress, and reads its
 * activity id, error, completion flag, progress value and source and target packages through the
 * ABI helper methods. The constructor queries the given object reference for the args interface
 * and stores the result in _inner. All property reads, equality, hashing and interface queries
 * then go through that one reference. Two per-instance dictionaries are created lazily, on first
 * access, for the interop layer to use.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // field is never used
#pragma warning disable 0649 // field is never assigned
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.ApplicationModel.PackageUpdatingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(IPackageUpdatingEventArgs))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000u)]
    internal sealed class PackageUpdatingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.PackageUpdatingEventArgs>
    {
        /// <summary>
        /// The single native reference, set once in the constructor and never reassigned here.
        /// Every property call and every interface query goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The raw native interface pointer taken from _inner. It is the identity used by ==,
        /// Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs => _inner;
        private global::Windows.ApplicationModel.IPackageUpdatingEventArgs _default => null;
        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer is handed to
        /// MarshalInspectable, which produces the managed wrapper for it.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageUpdatingEventArgs FromAbi(nint thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.FromAbi(thisPtr);
        }

        internal PackageUpdatingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // The IID is found through the helper type registered for IPackageUpdatingEventArgs.
            // The query yields a reference to that interface specifically, which is the shape the
            // ABI getters below expect.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageUpdatingEventArgs))));
        }

        /// <summary>
        /// Identity is by native pointer, not by property values. Two wrappers over the same native
        /// interface pointer compare equal, and a null side counts as IntPtr.Zero, so null == null
        /// is true.
        /// </summary>
        public static bool operator ==(PackageUpdatingEventArgs x, PackageUpdatingEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(PackageUpdatingEventArgs x, PackageUpdatingEventArgs y) => !(x == y);
        public bool Equals(PackageUpdatingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PackageUpdatingEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal also hash equally.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If several threads race here, each may build a dictionary, but CompareExchange
            // stores only the first. The field is read again afterwards so every caller gets the
            // stored instance and the extra ones are discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The volatile read skips the creation path once the dictionary exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each access calls into the native object, and nothing is cached here. Reading Progress
        /// twice can therefore return two different values while an update is running.
        /// </summary>
        public global::System.Guid ActivityId => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_ActivityId(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        public global::System.Exception ErrorCode => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_ErrorCode(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        public bool IsComplete => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_IsComplete(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        public double Progress => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_Progress(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        public global::Windows.ApplicationModel.Package SourcePackage => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_SourcePackage(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        public global::Windows.ApplicationModel.Package TargetPackage => ABI.Windows.ApplicationModel.IPackageUpdatingEventArgsMethods.get_TargetPackage(_objRef_global__Windows_ApplicationModel_IPackageUpdatingEventArgs);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// ppv starts at default so it has a value on the early NotHandled return.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface always returns false, so only a request for IInspectable is
            // refused here. For that interface the runtime's own handling is used.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the native object. A non-negative HRESULT means it
            // supplied the interface in ppv, and the query is reported as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
