/*
 * Wraps three Windows Runtime classes from the package catalog API as .NET objects that each hold
 * a native interface reference and pass every member call to ABI helper methods. A PackageCatalog
 * comes from static open methods that use cached activation factory interfaces. Its instance
 * members use further catalog interfaces, versions 2 to 4, which are queried from the native
 * object when first needed and then kept. The two result classes are what the catalog's
 * asynchronous add operations produce, and they expose read-only properties. All three classes
 * compare by native pointer, create their per-object caches lazily, and send QueryInterface
 * requests to the wrapped native object.
 */
using System;
using System.Threading;
using Windows.Foundation;
using WinRT;
namespace Windows.ApplicationModel {
/// <summary>
/// Managed wrapper for a native package catalog; it is built from an object reference or by
/// FromAbi, and each instance member forwards to the interface version that declares it.
/// </summary>
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
[Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 196608u)]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageCatalog))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.ObjectReferenceWrapper("_inner")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageCatalog))]
internal sealed class PackageCatalog :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<PackageCatalog> {
    /// <summary>
    /// Set by the constructor to the reference already narrowed to IPackageCatalog; the
    /// IPackageCatalog members, NativeObject and the later interface queries all start from it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// Raw native pointer that equality and hashing compare, so two wrappers around the same native
    /// interface count as equal.
    /// </summary>
    private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalog => _inner;
    /// <summary>
    /// Volatile so that once one thread publishes the IPackageCatalog2 reference, other threads
    /// read that reference and do not repeat the query.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageCatalog2;
    /// <summary>
    /// Queries the native object for IPackageCatalog2 and stores the result only if the field is
    /// still null; for example, if two threads race, the first CompareExchange returns null and
    /// `??` rereads its own stored value, while the second gets back the first thread's reference
    /// and its own query result is dropped.
    /// </summary>
    private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageCatalog2() => Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageCatalog2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalog2)))), null) ?? ___objRef_global__Windows_ApplicationModel_IPackageCatalog2;
    /// <summary>
    /// Reads the field first and runs the query only when it is null, so the query happens only
    /// when a version 2 member is first called.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalog2 => ___objRef_global__Windows_ApplicationModel_IPackageCatalog2 ?? Make___objRef_global__Windows_ApplicationModel_IPackageCatalog2();
    /// <summary>
    /// Cache for IPackageCatalog3, filled by the same compare-and-swap pattern as the version 2
    /// field.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageCatalog3;
    private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageCatalog3() => Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageCatalog3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalog3)))), null) ?? ___objRef_global__Windows_ApplicationModel_IPackageCatalog3;
    /// <summary>
    /// Used only by RemoveOptionalPackagesAsync, so version 3 is queried on that method's first
    /// call.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalog3 => ___objRef_global__Windows_ApplicationModel_IPackageCatalog3 ?? Make___objRef_global__Windows_ApplicationModel_IPackageCatalog3();
    /// <summary>
    /// Cache for IPackageCatalog4, which both resource package methods share.
    /// </summary>
    private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageCatalog4;
    private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageCatalog4() => Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageCatalog4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalog4)))), null) ?? ___objRef_global__Windows_ApplicationModel_IPackageCatalog4;
    /// <summary>
    /// The first call to either resource package method fills the cache, and the other method
    /// reuses it.
    /// </summary>
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalog4 => ___objRef_global__Windows_ApplicationModel_IPackageCatalog4 ?? Make___objRef_global__Windows_ApplicationModel_IPackageCatalog4();
    /// <summary>
    /// Static, so one statics reference taken from the class activation factory serves all
    /// instances and all threads.
    /// </summary>
    private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics;
    /// <summary>
    /// Asks the activation factory, not an instance, for IPackageCatalogStatics; the
    /// compare-and-swap lets only one result win if calls race.
    /// </summary>
    private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics() => Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics, ActivationFactory<global::Windows.ApplicationModel.PackageCatalog>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalogStatics)))), null) ?? ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics;
    /// <summary>
    /// Backs OpenForCurrentPackage and OpenForCurrentUser.
    /// </summary>
    private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalogStatics => ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics ?? Make___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics();
    /// <summary>
    /// Separate static cache for IPackageCatalogStatics2, which only OpenForPackage needs.
    /// </summary>
    private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2;
    private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2() => Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2, ActivationFactory<global::Windows.ApplicationModel.PackageCatalog>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalogStatics2)))), null) ?? ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2;
    /// <summary>
    /// Filled on the first OpenForPackage call, even if the first statics interface is already
    /// cached.
    /// </summary>
    private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2 => ___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2 ?? Make___objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2();
    private global::Windows.ApplicationModel.IPackageCatalog _default => null;
    public static I As<I>()
    {
        return ActivationFactory<global::Windows.ApplicationModel.PackageCatalog>.AsInterface<I>();
    }
    /// <summary>
    /// Returns a catalog wrapper from the statics helper; the first call fills the static statics
    /// cache.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalog OpenForCurrentPackage()
    {
        return ABI.Windows.ApplicationModel.IPackageCatalogStaticsMethods.OpenForCurrentPackage(_objRef_global__Windows_ApplicationModel_IPackageCatalogStatics);
    }
    /// <summary>
    /// Uses the same cached statics reference as OpenForCurrentPackage.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalog OpenForCurrentUser()
    {
        return ABI.Windows.ApplicationModel.IPackageCatalogStaticsMethods.OpenForCurrentUser(_objRef_global__Windows_ApplicationModel_IPackageCatalogStatics);
    }
    /// <summary>
    /// Goes through the second statics interface, so its first call triggers its own factory query.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalog OpenForPackage(global::Windows.ApplicationModel.Package package)
    {
        return ABI.Windows.ApplicationModel.IPackageCatalogStatics2Methods.OpenForPackage(_objRef_global__Windows_ApplicationModel_IPackageCatalogStatics2, package);
    }
    /// <summary>
    /// A zero pointer gives null rather than a wrapper; any other pointer is turned into a managed
    /// PackageCatalog by MarshalInspectable.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalog FromAbi(nint thisPtr)
    {
        if (thisPtr == nint.Zero)
        {
            return null;
        }
        return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageCatalog>.FromAbi(thisPtr);
    }
    /// <summary>
    /// Narrows the given reference to IPackageCatalog and keeps only that narrowed reference, not
    /// objRef itself.
    /// </summary>
    internal PackageCatalog(IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalog))));
    /// <summary>
    /// A null side counts as pointer zero, so two nulls are equal, and a null compared with a live
    /// wrapper is unequal as long as that wrapper's pointer is nonzero.
    /// </summary>
    public static bool operator==(global::Windows.ApplicationModel.PackageCatalog x, global::Windows.ApplicationModel.PackageCatalog y)
    {
        return (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
    }
    /// <summary>
    /// Defined as the negation of == so the two operators cannot disagree.
    /// </summary>
    public static bool operator!=(global::Windows.ApplicationModel.PackageCatalog x, global::Windows.ApplicationModel.PackageCatalog y)
    {
        return !(x == y);
    }
    /// <summary>
    /// Same pointer identity as ==; a null argument is equal only when this instance's pointer is
    /// zero.
    /// </summary>
    public bool Equals(global::Windows.ApplicationModel.PackageCatalog other)
    {
        return this == other;
    }
    /// <summary>
    /// Returns false for null or for any object that is not a PackageCatalog, and otherwise
    /// compares pointers.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is global::Windows.ApplicationModel.PackageCatalog other && this == other;
    }
    /// <summary>
    /// Hashes the same pointer that == compares, so wrappers that are equal also give the same
    /// hash.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    /// <summary>
    /// Returning true lets the WinRT runtime unwrap this object to its native reference when it is
    /// passed back to native code.
    /// </summary>
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    /// <summary>
    /// Gives out the narrowed IPackageCatalog reference, and every dynamic cast or interface query
    /// on this object starts from it.
    /// </summary>
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    /// <summary>
    /// Per-object cache of interface references that the WinRT runtime fills during dynamic casts;
    /// it is created only on first use.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    /// <summary>
    /// CompareExchange installs a new dictionary only if none exists, so racing threads all end up
    /// with the same dictionary.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    /// <summary>
    /// Per-object storage for extra type data that the WinRT runtime keeps, created lazily in the
    /// same way as the query cache.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Each add or remove asks the ABI helper for a subscribe and unsubscribe pair bound to this
    /// wrapper, then calls Item1 to add the handler or Item2 to remove it.
    /// </summary>
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageInstallingEventArgs> PackageInstalling
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageInstalling(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageInstalling(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item2(value);
    }
    /// <summary>
    /// Same add and remove pattern on IPackageCatalog, for staging notifications.
    /// </summary>
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageStagingEventArgs> PackageStaging
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageStaging(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageStaging(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item2(value);
    }
    /// <summary>
    /// Status change subscriptions also go through the base interface, using the Item1 and Item2
    /// pair.
    /// </summary>
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageStatusChangedEventArgs> PackageStatusChanged
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageStatusChanged(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageStatusChanged(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item2(value);
    }
    /// <summary>
    /// Uninstall notifications use the same base interface reference as the other four catalog
    /// events.
    /// </summary>
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageUninstallingEventArgs> PackageUninstalling
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageUninstalling(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageUninstalling(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item2(value);
    }
    /// <summary>
    /// The last event on the base interface; it needs no extra interface query.
    /// </summary>
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageUpdatingEventArgs> PackageUpdating
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageUpdating(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalogMethods.Get_PackageUpdating(_objRef_global__Windows_ApplicationModel_IPackageCatalog, this).Item2(value);
    }
    /// <summary>
    /// The first call queries IPackageCatalog2. The async operation is returned to the caller as it
    /// is and not awaited here.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult> AddOptionalPackageAsync(string optionalPackageFamilyName)
    {
        return ABI.Windows.ApplicationModel.IPackageCatalog2Methods.AddOptionalPackageAsync(_objRef_global__Windows_ApplicationModel_IPackageCatalog2, optionalPackageFamilyName);
    }
    /// <summary>
    /// This event lives on IPackageCatalog2, so adding the first handler can trigger that query
    /// before the subscription is made.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public event Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageContentGroupStagingEventArgs> PackageContentGroupStaging
    {
        add => ABI.Windows.ApplicationModel.IPackageCatalog2Methods.Get_PackageContentGroupStaging(_objRef_global__Windows_ApplicationModel_IPackageCatalog2, this).Item1(value);
        remove => ABI.Windows.ApplicationModel.IPackageCatalog2Methods.Get_PackageContentGroupStaging(_objRef_global__Windows_ApplicationModel_IPackageCatalog2, this).Item2(value);
    }
    /// <summary>
    /// The family name sequence goes unchanged to the IPackageCatalog3 helper.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.PackageCatalogRemoveOptionalPackagesResult> RemoveOptionalPackagesAsync(global::System.Collections.Generic.IEnumerable<string> optionalPackageFamilyNames)
    {
        return ABI.Windows.ApplicationModel.IPackageCatalog3Methods.RemoveOptionalPackagesAsync(_objRef_global__Windows_ApplicationModel_IPackageCatalog3, optionalPackageFamilyNames);
    }
    /// <summary>
    /// The operation reports progress as PackageInstallProgress, and it completes with a result
    /// object that has its own IsComplete flag.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public Windows.Foundation.IAsyncOperationWithProgress<global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult, global::Windows.ApplicationModel.PackageInstallProgress> AddResourcePackageAsync(string resourcePackageFamilyName, string resourceID, global::Windows.ApplicationModel.AddResourcePackageOptions options)
    {
        return ABI.Windows.ApplicationModel.IPackageCatalog4Methods.AddResourcePackageAsync(_objRef_global__Windows_ApplicationModel_IPackageCatalog4, resourcePackageFamilyName, resourceID, options);
    }
    /// <summary>
    /// Shares the cached IPackageCatalog4 reference with AddResourcePackageAsync.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.PackageCatalogRemoveResourcePackagesResult> RemoveResourcePackagesAsync(global::System.Collections.Generic.IEnumerable<global::Windows.ApplicationModel.Package> resourcePackages)
    {
        return ABI.Windows.ApplicationModel.IPackageCatalog4Methods.RemoveResourcePackagesAsync(_objRef_global__Windows_ApplicationModel_IPackageCatalog4, resourcePackages);
    }
    /// <summary>
    /// IInspectable and overridable IIDs return NotHandled so the runtime's default handling
    /// answers them. Any other IID is passed to the native object's TryAs, and a non-negative
    /// HRESULT means success, so Handled is returned with ppv set.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
         if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
         {
             ppv = default;
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
         }
         if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
         {
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
         }
         return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    /// <summary>
    /// Always returns false, so in GetInterface only the IInspectable check can skip the native
    /// lookup.
    /// </summary>
    private bool IsOverridableInterface(in Guid iid)
    {
        return false;
    }
}
/// <summary>
/// Wraps the result of an optional package add; each property read calls the native interface
/// again, and equality, hashing and interface routing follow the same pattern as the catalog.
/// </summary>
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
[Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 262144u)]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageCatalogAddOptionalPackageResult))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.ObjectReferenceWrapper("_inner")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult))]
internal sealed class PackageCatalogAddOptionalPackageResult :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<PackageCatalogAddOptionalPackageResult> {
    /// <summary>
    /// Narrowed to IPackageCatalogAddOptionalPackageResult by the constructor; this class needs no
    /// other interface.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// The pointer that equality and hashing use for this result wrapper.
    /// </summary>
    private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalogAddOptionalPackageResult => _inner;
    private global::Windows.ApplicationModel.IPackageCatalogAddOptionalPackageResult _default => null;
    /// <summary>
    /// Zero becomes null; a nonzero pointer becomes a managed wrapper through MarshalInspectable.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult FromAbi(nint thisPtr)
    {
        if (thisPtr == nint.Zero)
        {
            return null;
        }
        return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult>.FromAbi(thisPtr);
    }
    /// <summary>
    /// Keeps only the narrowed reference, just as the catalog constructor does.
    /// </summary>
    internal PackageCatalogAddOptionalPackageResult(IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalogAddOptionalPackageResult))));
    /// <summary>
    /// Pointer identity with null treated as zero, so two null results compare equal.
    /// </summary>
    public static bool operator==(global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult x, global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult y)
    {
        return (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
    }
    public static bool operator!=(global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult x, global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult y)
    {
        return !(x == y);
    }
    public bool Equals(global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult other)
    {
        return this == other;
    }
    public override bool Equals(object obj)
    {
        return obj is global::Windows.ApplicationModel.PackageCatalogAddOptionalPackageResult other && this == other;
    }
    /// <summary>
    /// Hash agrees with == because both come from ThisPtr.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    /// <summary>
    /// Lazily created interface cache for dynamic casts; CompareExchange keeps one shared instance
    /// if creation races.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    /// <summary>
    /// Lazily created per-object type data store, made with the same compare-and-swap pattern.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// The native call is made again on each read, and the value returned is not stored in this
    /// wrapper.
    /// </summary>
    public global::System.Exception ExtendedError
    {
        get => ABI.Windows.ApplicationModel.IPackageCatalogAddOptionalPackageResultMethods.get_ExtendedError(_objRef_global__Windows_ApplicationModel_IPackageCatalogAddOptionalPackageResult);
    }
    /// <summary>
    /// Read from the native result on each access, in the same way as ExtendedError.
    /// </summary>
    public global::Windows.ApplicationModel.Package Package
    {
        get => ABI.Windows.ApplicationModel.IPackageCatalogAddOptionalPackageResultMethods.get_Package(_objRef_global__Windows_ApplicationModel_IPackageCatalogAddOptionalPackageResult);
    }
    /// <summary>
    /// Sends every IID except IInspectable to the native object, and reports Handled only when
    /// TryAs returns a non-negative HRESULT.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
         if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
         {
             ppv = default;
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
         }
         if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
         {
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
         }
         return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    /// <summary>
    /// Always returns false, so it never stops an IID from reaching the native lookup.
    /// </summary>
    private bool IsOverridableInterface(in Guid iid)
    {
        return false;
    }
}
/// <summary>
/// Wraps the result of a resource package add; like the optional package result, but it also
/// exposes IsComplete, and all three properties come from the native interface on each read.
/// </summary>
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
[Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 393216u)]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageCatalogAddResourcePackageResult))]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.ObjectReferenceWrapper("_inner")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageCatalogAddResourcePackageResult))]
internal sealed class PackageCatalogAddResourcePackageResult :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    IEquatable<PackageCatalogAddResourcePackageResult> {
    /// <summary>
    /// Reference narrowed to IPackageCatalogAddResourcePackageResult; the properties and
    /// NativeObject use it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;
    /// <summary>
    /// Pointer compared by == and hashed by GetHashCode.
    /// </summary>
    private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageCatalogAddResourcePackageResult => _inner;
    private global::Windows.ApplicationModel.IPackageCatalogAddResourcePackageResult _default => null;
    /// <summary>
    /// Null for a zero pointer; otherwise the wrapper comes from MarshalInspectable.
    /// </summary>
    public static global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult FromAbi(nint thisPtr)
    {
        if (thisPtr == nint.Zero)
        {
            return null;
        }
        return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult>.FromAbi(thisPtr);
    }
    /// <summary>
    /// Narrows objRef to the result interface and stores only that reference.
    /// </summary>
    internal PackageCatalogAddResourcePackageResult(IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageCatalogAddResourcePackageResult))));
    /// <summary>
    /// Two results are equal when they wrap the same native pointer, and null counts as pointer
    /// zero.
    /// </summary>
    public static bool operator==(global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult x, global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult y)
    {
        return (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
    }
    public static bool operator!=(global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult x, global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult y)
    {
        return !(x == y);
    }
    public bool Equals(global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult other)
    {
        return this == other;
    }
    public override bool Equals(object obj)
    {
        return obj is global::Windows.ApplicationModel.PackageCatalogAddResourcePackageResult other && this == other;
    }
    /// <summary>
    /// Hashing uses the same pointer as equality, so equal results hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    /// <summary>
    /// Interface cache for dynamic casts, created on first access by compare-and-swap.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    /// <summary>
    /// Extra type data store that the runtime fills; it is created lazily.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    /// <summary>
    /// Read through the helper each time and not stored in the wrapper.
    /// </summary>
    public global::System.Exception ExtendedError
    {
        get => ABI.Windows.ApplicationModel.IPackageCatalogAddResourcePackageResultMethods.get_ExtendedError(_objRef_global__Windows_ApplicationModel_IPackageCatalogAddResourcePackageResult);
    }
    /// <summary>
    /// The flag comes from the native result on each read, and the wrapper keeps no local copy.
    /// </summary>
    public bool IsComplete
    {
        get => ABI.Windows.ApplicationModel.IPackageCatalogAddResourcePackageResultMethods.get_IsComplete(_objRef_global__Windows_ApplicationModel_IPackageCatalogAddResourcePackageResult);
    }
    /// <summary>
    /// The native call is repeated on every access.
    /// </summary>
    public global::Windows.ApplicationModel.Package Package
    {
        get => ABI.Windows.ApplicationModel.IPackageCatalogAddResourcePackageResultMethods.get_Package(_objRef_global__Windows_ApplicationModel_IPackageCatalogAddResourcePackageResult);
    }
    /// <summary>
    /// IInspectable returns NotHandled, and any other IID is answered by TryAs on the native
    /// object.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
         if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
         {
             ppv = default;
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
         }
         if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
         {
             return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
         }
         return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    /// <summary>
    /// Always returns false, so this class routes interfaces the same way as the other two classes.
    /// </summary>
    private bool IsOverridableInterface(in Guid iid)
    {
        return false;
    }
}
}
