/*
 * Wraps a native Windows Runtime object and exposes its update, repair and dependency details as
 * read-only properties. Uri is the only member read through the base interface set in the
 * constructor. Every other property goes through the IAppInstallerInfo2 reference, which is
 * queried from the native object on first use and then cached for the wrapper's lifetime. Equality
 * and hashing compare the native pointer. The two dictionaries used by the runtime's dynamic
 * casting are created when first requested and stored once with CompareExchange. Custom interface
 * queries pass through to the native object, except for IInspectable.
 */
#pragma warning disable CA1416
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.AppInstallerInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IAppInstallerInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    internal sealed class AppInstallerInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppInstallerInfo>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until a property other than Uri is first read; volatile so every thread reads
        /// the stored reference once another thread has published it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Pointer compared by equality and hashing; once _inner is set, this is the pointer of the
        /// base interface from the constructor.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInstallerInfo => _inner;
        /// <summary>
        /// The native query runs before the exchange, so two threads racing here may both query.
        /// Only the first result is stored, and each caller returns that stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInstallerInfo2).GetHelperType())), null) ?? ___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2;
        /// <summary>
        /// Returns the cached reference and reaches the Make method only while the field is still
        /// null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInstallerInfo2 => ___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2 ?? Make___objRef_global__Windows_ApplicationModel_IAppInstallerInfo2();

        private global::Windows.ApplicationModel.IAppInstallerInfo _default => default;

        /// <summary>
        /// A zero pointer yields null with no marshaling; any other pointer is marshaled by the
        /// runtime and cast to AppInstallerInfo.
        /// </summary>
        public static global::Windows.ApplicationModel.AppInstallerInfo FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.ApplicationModel.AppInstallerInfo)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppInstallerInfo>.FromAbi(thisPtr);

        internal AppInstallerInfo(global::WinRT.IObjectReference objRef)
        {
            // Only the base interface is queried eagerly, so creating the wrapper does not require
            // IAppInstallerInfo2.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppInstallerInfo).GetHelperType()));
        }
        /// <summary>
        /// Null operands are compared as a zero pointer: null == null is true, and null never
        /// equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator==(AppInstallerInfo x, AppInstallerInfo y) => ((x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default));
        public static bool operator!=(AppInstallerInfo x, AppInstallerInfo y) => !(x == y);
        public bool Equals(AppInstallerInfo other) => this == other;
        public override bool Equals(object obj) => obj is AppInstallerInfo that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so wrappers that compare equal produce
        /// the same hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores the new dictionary only while the field is null. A null return
        /// means this call stored it, and ?? rereads the field; a non-null return is another
        /// thread's dictionary. Either way all callers share one instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public bool AutomaticBackgroundTask
        {
            get
            {
                // This getter and every later one except Uri first resolve IAppInstallerInfo2, so
                // whichever of them is read first performs the native query.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_AutomaticBackgroundTask(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<global::System.Uri> DependencyPackageUris
        {
            get
            {
                // DependencyPackageUris, OptionalPackageUris, RepairUris and UpdateUris each
                // return a read-only list of Uri from the ABI helper; none of them is cached in
                // this class.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_DependencyPackageUris(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public bool ForceUpdateFromAnyVersion
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_ForceUpdateFromAnyVersion(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public uint HoursBetweenUpdateChecks
        {
            get
            {
                // Unsigned, so the value can be zero but never negative.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_HoursBetweenUpdateChecks(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public bool IsAutoRepairEnabled
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_IsAutoRepairEnabled(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.DateTimeOffset LastChecked
        {
            get
            {
                // LastChecked is a plain DateTimeOffset, while PausedUntil below is nullable, so
                // callers of PausedUntil must handle a missing value.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_LastChecked(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public bool OnLaunch
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_OnLaunch(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<global::System.Uri> OptionalPackageUris
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_OptionalPackageUris(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Nullable<global::System.DateTimeOffset> PausedUntil
        {
            get
            {
                // Nullable DateTimeOffset; check HasValue before reading the value.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_PausedUntil(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::Windows.ApplicationModel.AppInstallerPolicySource PolicySource
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_PolicySource(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<global::System.Uri> RepairUris
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_RepairUris(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public bool ShowPrompt
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_ShowPrompt(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public bool UpdateBlocksActivation
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_UpdateBlocksActivation(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<global::System.Uri> UpdateUris
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_UpdateUris(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        public global::System.Uri Uri
        {
            get
            {
                // The only getter that uses the base interface from the constructor, so reading it
                // never triggers the IAppInstallerInfo2 query.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfoMethods.get_Uri(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo);
            }
        }

        public global::Windows.ApplicationModel.PackageVersion Version
        {
            get
            {
                // Version also comes through IAppInstallerInfo2, not the base interface.
                return global::ABI.Windows.ApplicationModel.IAppInstallerInfo2Methods.get_Version(_objRef_global__Windows_ApplicationModel_IAppInstallerInfo2);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime; IsOverridableInterface always returns false
            // here, so it adds no other exclusions.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the interface, and ppv
            // carries the pointer back as Handled; any other result returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
