/*
 * Wraps a native Windows Runtime object that describes an application and also exposes static
 * lookups that return such wrappers. Instance properties use one of four interface references. The
 * base reference is set in the constructor, and the IAppInfo2, IAppInfo3 and IAppInfo4 references
 * are each queried from the native object on first use and then cached. Static members use one
 * activation-factory reference, which is held in a static field and shared by every caller.
 * Equality and hashing compare the native pointer. The casting dictionaries are created when first
 * requested, and custom interface queries pass through to the native object.
 */
#pragma warning disable CA1416
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.AppInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IAppInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppInfo>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until Package is first read. The IAppInfo3 field below serves
        /// ExecutionContext and the IAppInfo4 field serves SupportedFileExtensions, and both follow
        /// the same pattern.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInfo2;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInfo3;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInfo4;
        /// <summary>
        /// Static, so one statics interface reference is kept for the whole process and shared by
        /// GetFromAppUserModelId, GetFromAppUserModelIdForUser and Current.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInfoStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer behind equality and hashing; once _inner is set, this is the pointer of
        /// the IAppInfo interface queried in the constructor.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInfo => _inner;
        /// <summary>
        /// The native query runs before CompareExchange, so racing threads may each perform it.
        /// Only the first result is stored, the others are discarded, and every caller returns that
        /// stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInfo2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInfo2).GetHelperType())), null) ?? ___objRef_global__Windows_ApplicationModel_IAppInfo2;
        /// <summary>
        /// Returns the stored reference and calls the Make method only while the field is null. The
        /// IAppInfo2 query therefore waits until a getter needs it, and construction does not
        /// depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInfo2 => ___objRef_global__Windows_ApplicationModel_IAppInfo2 ?? Make___objRef_global__Windows_ApplicationModel_IAppInfo2();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInfo3() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInfo3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInfo3).GetHelperType())), null) ?? ___objRef_global__Windows_ApplicationModel_IAppInfo3;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInfo3 => ___objRef_global__Windows_ApplicationModel_IAppInfo3 ?? Make___objRef_global__Windows_ApplicationModel_IAppInfo3();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInfo4() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInfo4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInfo4).GetHelperType())), null) ?? ___objRef_global__Windows_ApplicationModel_IAppInfo4;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInfo4 => ___objRef_global__Windows_ApplicationModel_IAppInfo4 ?? Make___objRef_global__Windows_ApplicationModel_IAppInfo4();

        private global::Windows.ApplicationModel.IAppInfo _default => default;

        /// <summary>
        /// Returns this class's activation factory viewed as interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.ApplicationModel.AppInfo>.AsInterface<I>();
        /// <summary>
        /// Uses the same store-once pattern as the instance caches, but queries the activation
        /// factory rather than the wrapped object.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInfoStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInfoStatics, global::WinRT.ActivationFactory<AppInfo>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInfoStatics).GetHelperType())), null) ?? ___objRef_global__Windows_ApplicationModel_IAppInfoStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInfoStatics => ___objRef_global__Windows_ApplicationModel_IAppInfoStatics ?? Make___objRef_global__Windows_ApplicationModel_IAppInfoStatics();

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public static global::Windows.ApplicationModel.AppInfo GetFromAppUserModelId(string appUserModelId)
        {
            // Uses only the shared statics reference, so no instance state is involved.
            return global::ABI.Windows.ApplicationModel.IAppInfoStaticsMethods.GetFromAppUserModelId(_objRef_global__Windows_ApplicationModel_IAppInfoStatics, appUserModelId);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public static global::Windows.ApplicationModel.AppInfo GetFromAppUserModelIdForUser(global::Windows.System.User user, string appUserModelId)
        {
            return global::ABI.Windows.ApplicationModel.IAppInfoStaticsMethods.GetFromAppUserModelIdForUser(_objRef_global__Windows_ApplicationModel_IAppInfoStatics, user, appUserModelId);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public static global::Windows.ApplicationModel.AppInfo Current
        {
            get
            {
                // Nothing is cached on the managed side, so each read calls the native statics
                // interface again.
                return global::ABI.Windows.ApplicationModel.IAppInfoStaticsMethods.get_Current(_objRef_global__Windows_ApplicationModel_IAppInfoStatics);
            }
        }

        /// <summary>
        /// A zero pointer returns null directly; any other pointer is marshaled through the runtime
        /// and cast to AppInfo.
        /// </summary>
        public static global::Windows.ApplicationModel.AppInfo FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.ApplicationModel.AppInfo)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppInfo>.FromAbi(thisPtr);

        internal AppInfo(global::WinRT.IObjectReference objRef)
        {
            // Only the base interface is queried here; the versioned interfaces wait until a
            // getter that needs them runs.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInfo).GetHelperType()));
        }
        /// <summary>
        /// A null operand is treated as a zero pointer, so two nulls are equal and null never
        /// equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator==(AppInfo x, AppInfo y) => ((x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default));
        public static bool operator!=(AppInfo x, AppInfo y) => !(x == y);
        public bool Equals(AppInfo other) => this == other;
        public override bool Equals(object obj) => obj is AppInfo that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// If this call stores the dictionary, CompareExchange returns null and ?? rereads the
        /// field. If another thread stored one first, that dictionary is returned. All callers end
        /// up with one shared instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public string AppUserModelId
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInfoMethods.get_AppUserModelId(_objRef_global__Windows_ApplicationModel_IAppInfo);
            }
        }

        public global::Windows.ApplicationModel.AppDisplayInfo DisplayInfo
        {
            get
            {
                // Goes through the base interface from the constructor, like AppUserModelId, Id
                // and PackageFamilyName, so no lazy query is triggered.
                return global::ABI.Windows.ApplicationModel.IAppInfoMethods.get_DisplayInfo(_objRef_global__Windows_ApplicationModel_IAppInfo);
            }
        }

        public global::Windows.ApplicationModel.AppExecutionContext ExecutionContext
        {
            get
            {
                // The first read triggers the IAppInfo3 query; later reads reuse the cached
                // reference.
                return global::ABI.Windows.ApplicationModel.IAppInfo3Methods.get_ExecutionContext(_objRef_global__Windows_ApplicationModel_IAppInfo3);
            }
        }

        public string Id
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInfoMethods.get_Id(_objRef_global__Windows_ApplicationModel_IAppInfo);
            }
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::Windows.ApplicationModel.Package Package
        {
            get
            {
                // Needs both OS build 10.0.19041 and the IAppInfo2 reference, which is queried on
                // the first read of this property.
                return global::ABI.Windows.ApplicationModel.IAppInfo2Methods.get_Package(_objRef_global__Windows_ApplicationModel_IAppInfo2);
            }
        }

        public string PackageFamilyName
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInfoMethods.get_PackageFamilyName(_objRef_global__Windows_ApplicationModel_IAppInfo);
            }
        }

        public string[] SupportedFileExtensions
        {
            get
            {
                // Served by IAppInfo4; the array is fetched from the ABI helper on every read and
                // is not kept here.
                return global::ABI.Windows.ApplicationModel.IAppInfo4Methods.get_SupportedFileExtensions(_objRef_global__Windows_ApplicationModel_IAppInfo4);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is always left to the runtime's default handling;
            // IsOverridableInterface adds no further exclusions here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT counts as success and returns Handled with the pointer in
            // ppv; otherwise the runtime continues with its own lookup.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
