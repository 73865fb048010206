/*
 * Projects three Windows Runtime classes into .NET: two option objects used when launching files
 * or URIs, and a static memory-management surface. Each instance class keeps a native interface
 * reference in _inner and forwards every property get and set to helper methods in the ABI
 * namespace, passing the reference for the interface that declares that member. References to
 * later interface versions are queried from the native object only when one of their members is
 * first used, and are then cached in volatile fields. MemoryManager follows the same lazy pattern,
 * but on a static activation factory instead of an instance. Equality and hashing compare native
 * pointers, not property values.
 */
namespace Windows.System
{
    /// <summary>
    /// Managed wrapper over one native launcher-options object. It holds no option values itself,
    /// so every read and write goes straight to the native object, and two wrappers over the same
    /// native object see each other's changes.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.LauncherOptions))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.ILauncherOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class LauncherOptions: global::Windows.System.ILauncherViewOptions, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.LauncherOptions>
    {
        /// <summary>
        /// Reference to the ILauncherOptions interface of the native object, set once by the
        /// internal constructor. It also serves as NativeObject, which is the source that every
        /// lazily queried interface reference below is derived from.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Per-interface caches for the newer and view interfaces. Each stays null until the first
        /// member of that interface is used. They are volatile so that a reference stored by one
        /// thread is seen by others without extra locking.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ILauncherOptions2;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ILauncherOptions3;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ILauncherOptions4;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ILauncherViewOptions;
        /// <summary>
        /// Dictionaries handed to the WinRT runtime helpers through IWinRTObject. Each is created
        /// on first request.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Fast path: return the cached reference, and query the native object only while the field
        /// is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherOptions2 => ___objRef_global__Windows_System_ILauncherOptions2 ?? Make___objRef_global__Windows_System_ILauncherOptions2();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_ILauncherOptions2()
        {
            // CompareExchange stores the new reference only if the field is still null. If two
            // threads race, both query, but only the first result is kept. The return reads the
            // field, so every caller gets that same winning reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ILauncherOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherOptions2).GetHelperType())), null);
            return ___objRef_global__Windows_System_ILauncherOptions2;
        }
        /// <summary>
        /// No query is needed because the constructor already converted _inner to ILauncherOptions.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherOptions => _inner;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherOptions3 => ___objRef_global__Windows_System_ILauncherOptions3 ?? Make___objRef_global__Windows_System_ILauncherOptions3();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_ILauncherOptions3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ILauncherOptions3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherOptions3).GetHelperType())), null);
            return ___objRef_global__Windows_System_ILauncherOptions3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherOptions4 => ___objRef_global__Windows_System_ILauncherOptions4 ?? Make___objRef_global__Windows_System_ILauncherOptions4();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_ILauncherOptions4()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ILauncherOptions4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherOptions4).GetHelperType())), null);
            return ___objRef_global__Windows_System_ILauncherOptions4;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherViewOptions => ___objRef_global__Windows_System_ILauncherViewOptions ?? Make___objRef_global__Windows_System_ILauncherViewOptions();
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_ILauncherViewOptions()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ILauncherViewOptions, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherViewOptions).GetHelperType())), null);
            return ___objRef_global__Windows_System_ILauncherViewOptions;
        }
        /// <summary>
        /// Raw native pointer used for equality, hashing and wrapper registration.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.System.ILauncherOptions _default => null;
        /// <summary>
        /// Creates a fresh native instance through the class's activation factory and passes its
        /// IUnknown reference to the internal constructor, which converts it to ILauncherOptions.
        /// The body runs only after that, so _inner is already set here.
        /// </summary>
        public LauncherOptions() : this(global::WinRT.ActivationFactory<global::Windows.System.LauncherOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed wrapper with the new native pointer in the runtime's COM
            // wrapper support.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Takes _inner as input, so it depends on the chained constructor having already
            // assigned it.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes through MarshalInspectable, which
        /// yields the LauncherOptions wrapper for that native object.
        /// </summary>
        public static Windows.System.LauncherOptions FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.System.LauncherOptions) global::WinRT.MarshalInspectable<Windows.System.LauncherOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Converts the given reference to the ILauncherOptions interface using the IID taken from
        /// the ABI helper type. Every other interface reference is later derived from the result.
        /// </summary>
        internal LauncherOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherOptions).GetHelperType()));

        /// <summary>
        /// Identity comparison: two wrappers are equal when they wrap the same native pointer. A
        /// null operand counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(Windows.System.LauncherOptions x, Windows.System.LauncherOptions y) => (x is object ? x.ThisPtr : default) == (y is object ? y.ThisPtr : default);
        public static bool operator !=(Windows.System.LauncherOptions x, Windows.System.LauncherOptions y) => !(x == y);
        public bool Equals(Windows.System.LauncherOptions other) => this == other;
        public override bool Equals(object obj) => obj is Windows.System.LauncherOptions that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner to the runtime helpers; the lazy Make methods above query through this
        /// property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds the cache on first request; CompareExchange keeps a single dictionary even when
        /// threads race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Explicit ILauncherViewOptions implementation. It uses the same lazily queried reference
        /// as the public property below, so both paths read and write the same native value.
        /// </summary>
        global::Windows.UI.ViewManagement.ViewSizePreference global::Windows.System.ILauncherViewOptions.DesiredRemainingView { get => global::ABI.Windows.System.ILauncherViewOptionsMethods.get_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions); set => global::ABI.Windows.System.ILauncherViewOptionsMethods.set_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions, value); }

        /// <summary>
        /// ContentType, like the other members on the base interface, goes through _inner directly
        /// and needs no interface query.
        /// </summary>
        public string ContentType { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_ContentType(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_ContentType(_objRef_global__Windows_System_ILauncherOptions, value); }

        public global::Windows.UI.ViewManagement.ViewSizePreference DesiredRemainingView { get => global::ABI.Windows.System.ILauncherViewOptionsMethods.get_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions); set => global::ABI.Windows.System.ILauncherViewOptionsMethods.set_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions, value); }

        public bool DisplayApplicationPicker { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_DisplayApplicationPicker(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_DisplayApplicationPicker(_objRef_global__Windows_System_ILauncherOptions, value); }

        /// <summary>
        /// System.Uri is converted to and from the native URI type by the ABI helper.
        /// </summary>
        public global::System.Uri FallbackUri { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_FallbackUri(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_FallbackUri(_objRef_global__Windows_System_ILauncherOptions, value); }

        /// <summary>
        /// Marked for a newer OS build than the class. The first access queries the native object
        /// for ILauncherOptions3.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public bool IgnoreAppUriHandlers { get => global::ABI.Windows.System.ILauncherOptions3Methods.get_IgnoreAppUriHandlers(_objRef_global__Windows_System_ILauncherOptions3); set => global::ABI.Windows.System.ILauncherOptions3Methods.set_IgnoreAppUriHandlers(_objRef_global__Windows_System_ILauncherOptions3, value); }

        /// <summary>
        /// The first access queries ILauncherOptions4; this is the highest build requirement among
        /// this class's members.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public bool LimitPickerToCurrentAppAndAppUriHandlers { get => global::ABI.Windows.System.ILauncherOptions4Methods.get_LimitPickerToCurrentAppAndAppUriHandlers(_objRef_global__Windows_System_ILauncherOptions4); set => global::ABI.Windows.System.ILauncherOptions4Methods.set_LimitPickerToCurrentAppAndAppUriHandlers(_objRef_global__Windows_System_ILauncherOptions4, value); }

        /// <summary>
        /// Backed by ILauncherOptions2, which is queried on first use and shared with
        /// TargetApplicationPackageFamilyName.
        /// </summary>
        public global::Windows.Storage.Search.StorageFileQueryResult NeighboringFilesQuery { get => global::ABI.Windows.System.ILauncherOptions2Methods.get_NeighboringFilesQuery(_objRef_global__Windows_System_ILauncherOptions2); set => global::ABI.Windows.System.ILauncherOptions2Methods.set_NeighboringFilesQuery(_objRef_global__Windows_System_ILauncherOptions2, value); }

        public string PreferredApplicationDisplayName { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_PreferredApplicationDisplayName(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_PreferredApplicationDisplayName(_objRef_global__Windows_System_ILauncherOptions, value); }

        public string PreferredApplicationPackageFamilyName { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_PreferredApplicationPackageFamilyName(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_PreferredApplicationPackageFamilyName(_objRef_global__Windows_System_ILauncherOptions, value); }

        public string TargetApplicationPackageFamilyName { get => global::ABI.Windows.System.ILauncherOptions2Methods.get_TargetApplicationPackageFamilyName(_objRef_global__Windows_System_ILauncherOptions2); set => global::ABI.Windows.System.ILauncherOptions2Methods.set_TargetApplicationPackageFamilyName(_objRef_global__Windows_System_ILauncherOptions2, value); }

        public bool TreatAsUntrusted { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_TreatAsUntrusted(_objRef_global__Windows_System_ILauncherOptions); set => global::ABI.Windows.System.ILauncherOptionsMethods.set_TreatAsUntrusted(_objRef_global__Windows_System_ILauncherOptions, value); }

        /// <summary>
        /// Read-only: callers change UI options by editing the returned LauncherUIOptions in place,
        /// since there is no setter to replace it.
        /// </summary>
        public global::Windows.System.LauncherUIOptions UI { get => global::ABI.Windows.System.ILauncherOptionsMethods.get_UI(_objRef_global__Windows_System_ILauncherOptions); }

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can force the NotHandled
        /// path.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) =>
            false;

        /// <summary>
        /// Called when native code queries this managed object for an interface. Interfaces the
        /// wrapper does not handle itself are answered by the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter must be assigned on every path, including the early return below.
            ppv = default;
            // IInspectable is left to the runtime's default handling instead of being forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT: a negative value means the native object lacks the
            // interface and gives NotHandled. Otherwise ppv holds the pointer TryAs produced, and
            // the result is Handled.
            return ((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out ppv) < 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
namespace Windows.System
{
    /// <summary>
    /// Same wrapper pattern with a single interface. There is no public constructor, so instances
    /// come only from FromAbi or the internal constructor, for example through the
    /// LauncherOptions.UI getter.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.LauncherUIOptions))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.ILauncherUIOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class LauncherUIOptions: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.LauncherUIOptions>
    {
        /// <summary>
        /// Reference to the native ILauncherUIOptions interface. Every property uses it, so no lazy
        /// interface caches exist in this class.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The only interface this class uses, so it simply aliases _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherUIOptions => _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.System.ILauncherUIOptions _default => null;
        /// <summary>
        /// A zero pointer yields null; otherwise MarshalInspectable supplies the wrapper for that
        /// native object.
        /// </summary>
        public static Windows.System.LauncherUIOptions FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.System.LauncherUIOptions) global::WinRT.MarshalInspectable<Windows.System.LauncherUIOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Converts the incoming reference to ILauncherUIOptions using the IID from the ABI helper
        /// type.
        /// </summary>
        internal LauncherUIOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.ILauncherUIOptions).GetHelperType()));

        /// <summary>
        /// Equality is by wrapped native pointer; a null side is treated as pointer zero.
        /// </summary>
        public static bool operator ==(Windows.System.LauncherUIOptions x, Windows.System.LauncherUIOptions y) => (x is object ? x.ThisPtr : default) == (y is object ? y.ThisPtr : default);
        public static bool operator !=(Windows.System.LauncherUIOptions x, Windows.System.LauncherUIOptions y) => !(x == y);
        public bool Equals(Windows.System.LauncherUIOptions other) => this == other;
        public override bool Equals(object obj) => obj is Windows.System.LauncherUIOptions that && this == that;
        /// <summary>
        /// Hash matches == because both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazy creation with CompareExchange, so racing threads end up sharing one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Exposed as Nullable&lt;Point&gt;, so callers must handle a null result from the getter.
        /// </summary>
        public global::System.Nullable<global::Windows.Foundation.Point> InvocationPoint { get => global::ABI.Windows.System.ILauncherUIOptionsMethods.get_InvocationPoint(_objRef_global__Windows_System_ILauncherUIOptions); set => global::ABI.Windows.System.ILauncherUIOptionsMethods.set_InvocationPoint(_objRef_global__Windows_System_ILauncherUIOptions, value); }

        public global::Windows.UI.Popups.Placement PreferredPlacement { get => global::ABI.Windows.System.ILauncherUIOptionsMethods.get_PreferredPlacement(_objRef_global__Windows_System_ILauncherUIOptions); set => global::ABI.Windows.System.ILauncherUIOptionsMethods.set_PreferredPlacement(_objRef_global__Windows_System_ILauncherUIOptions, value); }

        /// <summary>
        /// Also Nullable, so a read can return null and callers must check before using the Rect.
        /// </summary>
        public global::System.Nullable<global::Windows.Foundation.Rect> SelectionRect { get => global::ABI.Windows.System.ILauncherUIOptionsMethods.get_SelectionRect(_objRef_global__Windows_System_ILauncherUIOptions); set => global::ABI.Windows.System.ILauncherUIOptionsMethods.set_SelectionRect(_objRef_global__Windows_System_ILauncherUIOptions, value); }

        /// <summary>
        /// Always false, leaving the IInspectable comparison as the only early-out in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) =>
            false;

        /// <summary>
        /// Forwards interface queries from native code to the wrapped object, as LauncherOptions
        /// does.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is not forwarded, so the runtime supplies its own implementation.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs becomes NotHandled; otherwise ppv carries the pointer
            // from the native object.
            return ((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out ppv) < 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
namespace Windows.System
{
    /// <summary>
    /// Static facade with no instances. Every member calls through an interface queried from one
    /// shared activation factory, so state lives in the native class, not here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static class MemoryManager
    {
        /// <summary>
        /// Cached statics-interface references, one per interface version. They are shared by all
        /// callers for the lifetime of the type, and each is filled on first use of a member from
        /// that version.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IMemoryManagerStatics;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IMemoryManagerStatics2;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IMemoryManagerStatics3;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IMemoryManagerStatics4;

        /// <summary>
        /// Returns the activation factory viewed as an arbitrary interface I. This call does not
        /// cache its result, unlike the typed statics references.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Fast path through the cache; the Make method runs only while the field is null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IMemoryManagerStatics => ___objRef_global__Windows_System_IMemoryManagerStatics ?? Make___objRef_global__Windows_System_IMemoryManagerStatics();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IMemoryManagerStatics()
        {
            // Queries the activation factory, not an instance, for the statics interface. The
            // CompareExchange race handling matches the instance classes: first stored reference
            // wins and is returned to all callers.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IMemoryManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.IMemoryManagerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_System_IMemoryManagerStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IMemoryManagerStatics2 => ___objRef_global__Windows_System_IMemoryManagerStatics2 ?? Make___objRef_global__Windows_System_IMemoryManagerStatics2();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IMemoryManagerStatics2()
        {
            // Same pattern for the second statics interface, which backs the two memory-report
            // methods.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IMemoryManagerStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.IMemoryManagerStatics2).GetHelperType())), null);
            return ___objRef_global__Windows_System_IMemoryManagerStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IMemoryManagerStatics3 => ___objRef_global__Windows_System_IMemoryManagerStatics3 ?? Make___objRef_global__Windows_System_IMemoryManagerStatics3();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IMemoryManagerStatics3()
        {
            // Same pattern for the third statics interface, used only by
            // TrySetAppMemoryUsageLimit.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IMemoryManagerStatics3, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.IMemoryManagerStatics3).GetHelperType())), null);
            return ___objRef_global__Windows_System_IMemoryManagerStatics3;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IMemoryManagerStatics4 => ___objRef_global__Windows_System_IMemoryManagerStatics4 ?? Make___objRef_global__Windows_System_IMemoryManagerStatics4();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IMemoryManagerStatics4()
        {
            // Same pattern for the fourth statics interface, used only by
            // ExpectedAppMemoryUsageLimit.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IMemoryManagerStatics4, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.IMemoryManagerStatics4).GetHelperType())), null);
            return ___objRef_global__Windows_System_IMemoryManagerStatics4;
        }
        /// <summary>
        /// Factory for the runtime class Windows.System.MemoryManager. Static field initializers
        /// run before any static member of the class is used, so the lazy Make methods can rely on
        /// it even though it is declared after them.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.MemoryManager");
        /// <summary>
        /// Each read calls native code; values are not cached, so successive reads may differ.
        /// </summary>
        public static ulong AppMemoryUsage{get => global::ABI.Windows.System.IMemoryManagerStaticsMethods.get_AppMemoryUsage(_objRef_global__Windows_System_IMemoryManagerStatics);}
        public static global::Windows.System.AppMemoryUsageLevel AppMemoryUsageLevel{get => global::ABI.Windows.System.IMemoryManagerStaticsMethods.get_AppMemoryUsageLevel(_objRef_global__Windows_System_IMemoryManagerStatics);}
        public static ulong AppMemoryUsageLimit{get => global::ABI.Windows.System.IMemoryManagerStaticsMethods.get_AppMemoryUsageLimit(_objRef_global__Windows_System_IMemoryManagerStatics);}
        /// <summary>
        /// The ABI helper returns a pair of delegates for this event: Item1 subscribes the handler
        /// and Item2 unsubscribes it. The helper is called again on every add and remove, and the
        /// statics reference is passed for both of its arguments.
        /// </summary>
        public static event global::System.EventHandler<object> AppMemoryUsageDecreased{add => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageDecreased(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item1(value); remove => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageDecreased(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item2(value);}
        /// <summary>
        /// Same add/remove pattern as AppMemoryUsageDecreased, for the increase notification.
        /// </summary>
        public static event global::System.EventHandler<object> AppMemoryUsageIncreased{add => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageIncreased(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item1(value); remove => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageIncreased(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item2(value);}
        /// <summary>
        /// Unlike the two usage events, handlers receive AppMemoryUsageLimitChangingEventArgs
        /// rather than a plain object.
        /// </summary>
        public static event global::System.EventHandler<global::Windows.System.AppMemoryUsageLimitChangingEventArgs> AppMemoryUsageLimitChanging{add => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageLimitChanging(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item1(value); remove => global::ABI.Windows.System.IMemoryManagerStaticsMethods.Get_AppMemoryUsageLimitChanging(_objRef_global__Windows_System_IMemoryManagerStatics, _objRef_global__Windows_System_IMemoryManagerStatics).Item2(value);}
        /// <summary>
        /// The first call to either report method queries the factory for the second statics
        /// interface. These methods carry no extra OS-version attribute beyond the class's own.
        /// </summary>
        public static global::Windows.System.AppMemoryReport GetAppMemoryReport() => global::ABI.Windows.System.IMemoryManagerStatics2Methods.GetAppMemoryReport(_objRef_global__Windows_System_IMemoryManagerStatics2);
        public static global::Windows.System.ProcessMemoryReport GetProcessMemoryReport() => global::ABI.Windows.System.IMemoryManagerStatics2Methods.GetProcessMemoryReport(_objRef_global__Windows_System_IMemoryManagerStatics2);
        /// <summary>
        /// Requires a newer build than the class. The bool comes straight from native code and
        /// reports whether the new limit was accepted.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
        public static bool TrySetAppMemoryUsageLimit(ulong value) => global::ABI.Windows.System.IMemoryManagerStatics3Methods.TrySetAppMemoryUsageLimit(_objRef_global__Windows_System_IMemoryManagerStatics3, value);
        /// <summary>
        /// Backed by the fourth statics interface, which is queried on first read. This is the
        /// highest build requirement in MemoryManager.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static ulong ExpectedAppMemoryUsageLimit{get => global::ABI.Windows.System.IMemoryManagerStatics4Methods.get_ExpectedAppMemoryUsageLimit(_objRef_global__Windows_System_IMemoryManagerStatics4);}
    }
}
