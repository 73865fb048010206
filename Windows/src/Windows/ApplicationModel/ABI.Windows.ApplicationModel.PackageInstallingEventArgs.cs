/*
 * Wraps a native event-argument object that reports an activity id, an error, a completion flag,
 * the package involved and a progress value. The constructor narrows the given reference to
 * IPackageInstallingEventArgs, and each property passes that one reference to a static
 * IPackageInstallingEventArgsMethods helper for the native read. No other interface is queried by
 * the getters. Equality and hashing compare native pointers, and COM queries other than
 * IInspectable are forwarded to the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // suppress unused field warnings
#pragma warning disable 0219 // suppress unused variable warnings
#nullable enable
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageInstallingEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageInstallingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
    internal sealed class PackageInstallingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PackageInstallingEventArgs>
    {
        /// <summary>
        /// Reference narrowed to IPackageInstallingEventArgs in the constructor; all five getters
        /// and NativeObject read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode, so equality follows the native object
        /// rather than the managed instance.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_Windows_ApplicationModel_IPackageInstallingEventArgs =>
            _inner;

        private global::Windows.ApplicationModel.IPackageInstallingEventArgs _default => default;

        /// <summary>
        /// Returns null for a zero pointer; any other pointer is handed to MarshalInspectable to
        /// get the managed object.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageInstallingEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageInstallingEventArgs>.FromAbi(thisPtr);

        internal PackageInstallingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Narrows to the IID of the IPackageInstallingEventArgs helper type, the interface the
            // getters expect.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageInstallingEventArgs))));
        }

        /// <summary>
        /// Null maps to pointer zero, so two nulls compare equal and null never matches a wrapper
        /// with a non-zero pointer.
        /// </summary>
        public static bool operator ==(PackageInstallingEventArgs x, PackageInstallingEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PackageInstallingEventArgs x, PackageInstallingEventArgs y) => !(x == y);
        public bool Equals(PackageInstallingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PackageInstallingEventArgs other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Hands out _inner, so casts and interface queries start from the event-args interface.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary swapped into the null field is kept; concurrent callers
            // all receive that stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins creation as the query cache, so at most one store is
            // published per instance.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read makes a fresh native call through the helper; nothing is cached here, so
        /// repeated reads can see different values.
        /// </summary>
        public global::System.Guid ActivityId => global::ABI.Windows.ApplicationModel.IPackageInstallingEventArgsMethods.get_ActivityId(_objRef_Windows_ApplicationModel_IPackageInstallingEventArgs);

        public global::System.Exception ErrorCode => global::ABI.Windows.ApplicationModel.IPackageInstallingEventArgsMethods.get_ErrorCode(_objRef_Windows_ApplicationModel_IPackageInstallingEventArgs);

        /// <summary>
        /// Read independently of Progress and ErrorCode, so a caller wanting a consistent picture
        /// reads each property once and keeps the values.
        /// </summary>
        public bool IsComplete => global::ABI.Windows.ApplicationModel.IPackageInstallingEventArgsMethods.get_IsComplete(_objRef_Windows_ApplicationModel_IPackageInstallingEventArgs);

        public global::Windows.ApplicationModel.Package Package => global::ABI.Windows.ApplicationModel.IPackageInstallingEventArgsMethods.get_Package(_objRef_Windows_ApplicationModel_IPackageInstallingEventArgs);

        public double Progress => global::ABI.Windows.ApplicationModel.IPackageInstallingEventArgsMethods.get_Progress(_objRef_Windows_ApplicationModel_IPackageInstallingEventArgs);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable is left to the runtime by returning NotHandled; IsOverridableInterface
            // is false for every IID and so never adds to this.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID goes to the native object; a non-negative HRESULT means ppv holds the
            // interface and Handled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query falls through to NotHandled, leaving the request to the
            // runtime's default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0219
#nullable restore
