/*
 * Wraps a native app list entry, which can launch an app and report its display and app details.
 * The constructor queries only the base entry interface into _inner. The later interfaces (2, 3
 * and 4) are each queried from the native object the first time a member needing them runs, then
 * cached in their own volatile field. Equality and hashing compare the native pointer held in
 * _inner, the interop caches are created lazily, and GetInterface forwards COM interface requests
 * to the native object.
 */
#pragma warning disable CS0108

namespace Windows.ApplicationModel.Core
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.Core.AppListEntry))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.Core.IAppListEntry))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppListEntry : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppListEntry>
    {

        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner is null ) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr: _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_Core_IAppListEntry => _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2()
        {
            // Queries the native object for IAppListEntry2. CompareExchange keeps only the first
            // reference stored, so concurrent first calls end up sharing one reference and a
            // losing thread returns the winner's.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.Core.IAppListEntry2).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2;
        }
        /// <summary>
        /// After the first query, the volatile read returns the cached reference and no further
        /// query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_Core_IAppListEntry2 => ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2 ?? Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry2();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3()
        {
            // The same lazy query for IAppListEntry3, which only LaunchForUserAsync uses.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.Core.IAppListEntry3).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_Core_IAppListEntry3 => ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3 ?? Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry3();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4()
        {
            // The same lazy query for IAppListEntry4, which only the AppInfo getter uses.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.Core.IAppListEntry4).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_Core_IAppListEntry4 => ___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4 ?? Make___objRef_global__Windows_ApplicationModel_Core_IAppListEntry4();
        private global::Windows.ApplicationModel.Core.IAppListEntry _default => null;

        public static global::Windows.ApplicationModel.Core.AppListEntry FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                // A zero pointer yields null instead of a wrapper.
                return null;
            }

            // A nonzero pointer goes to MarshalInspectable, which produces the AppListEntry
            // wrapper for it.
            return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.Core.AppListEntry>.FromAbi(thisPtr);
        }

        internal AppListEntry(global::WinRT.IObjectReference objRef)
        {
            // Only the base interface is queried here. LaunchAsync and DisplayInfo use this
            // reference directly, while the other members trigger their own queries later.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.ApplicationModel.Core.IAppListEntry).GetHelperType()));
        }

        /// <summary>
        /// Equality compares the native pointer in _inner, not .NET references. Wrappers around the
        /// same pointer are equal, two nulls are equal because both become IntPtr.Zero, and null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator ==(AppListEntry x, AppListEntry y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppListEntry x, AppListEntry y) => !(x == y);
        public bool Equals(AppListEntry other) => this == other;
        public override bool Equals(object obj) => obj is AppListEntry that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal entries hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first dictionary stored wins, and racing threads all return that same instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Runs through the base interface reference, so no extra interface query is needed.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> LaunchAsync() => global::ABI.Windows.ApplicationModel.Core.IAppListEntryMethods.LaunchAsync(_objRef_global__Windows_ApplicationModel_Core_IAppListEntry);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.Foundation.IAsyncOperation<bool> LaunchForUserAsync(global::Windows.System.User user) => global::ABI.Windows.ApplicationModel.Core.IAppListEntry3Methods.LaunchForUserAsync(_objRef_global__Windows_ApplicationModel_Core_IAppListEntry3, user);
        /// <summary>
        /// Goes through the IAppListEntry4 reference; the first read triggers that query, and each
        /// read calls native code again.
        /// </summary>
        public global::Windows.ApplicationModel.AppInfo AppInfo => global::ABI.Windows.ApplicationModel.Core.IAppListEntry4Methods.get_AppInfo(_objRef_global__Windows_ApplicationModel_Core_IAppListEntry4);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public string AppUserModelId => global::ABI.Windows.ApplicationModel.Core.IAppListEntry2Methods.get_AppUserModelId(_objRef_global__Windows_ApplicationModel_Core_IAppListEntry2);
        public global::Windows.ApplicationModel.Core.AppDisplayInfo DisplayInfo => global::ABI.Windows.ApplicationModel.Core.IAppListEntryMethods.get_DisplayInfo(_objRef_global__Windows_ApplicationModel_Core_IAppListEntry);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for every iid, so only the IInspectable check in GetInterface can
            // return NotHandled early.
            bool isOverridable = false;
            return isOverridable;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A negative HRESULT from TryAs reports NotHandled; success reports Handled with ppv
            // holding the native interface pointer.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
