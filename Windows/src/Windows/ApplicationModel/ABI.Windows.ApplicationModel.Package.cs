/*
 * Wraps a native package object in a managed class that sends each property and method to a static
 * helper for the interface version that declares it. The IPackage reference is taken once in the
 * constructor. Each later interface (IPackage2 through IPackage9 and IPackageWithMetadata) is
 * queried only when a member that needs it is first used, and the result is cached in a volatile
 * field. Static members use an IPackageStatics reference from the activation factory, cached the
 * same way. Equality and hashing compare native pointers, and the custom query-interface hook
 * forwards interface requests to the native object.
 */
using ABI.Windows.ApplicationModel;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
namespace Windows.ApplicationModel
{
    /// <summary>
    /// These attributes link the class to its ABI helper type, to IPackage as its projected
    /// interface, and to _inner as the field that holds the native reference. SupportedOSPlatform
    /// on individual members marks the lowest OS build listed for them.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.Package))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackage))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    sealed class Package : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.Package>
    {
        /// <summary>
        /// Holds the native reference, already narrowed to IPackage by the constructor. It also
        /// serves as IWinRTObject.NativeObject, so every lazy query below starts from this
        /// reference and it must be set before any other member runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This pointer is used for identity: equality and GetHashCode compare it, so two wrappers
        /// around the same native IPackage pointer count as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// IPackage needs no lazy query because the constructor has already done it, so IPackage
        /// members use _inner directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage => _inner;
        /// <summary>
        /// Cache for the IPackage2 reference, where null means not yet queried. It is volatile so
        /// that a reference stored by one thread is visible to other threads without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage2;
        /// <summary>
        /// Called only when the cache is null. It asks the native object for IPackage2 using the
        /// IID derived from that interface's helper type.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage2()
        {
            // The query runs before CompareExchange, so two racing threads may both query. Only
            // the store made while the field is still null succeeds and the other reference is
            // dropped, so the object keeps a single IPackage2 reference for its lifetime.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage2).GetHelperType())), null);
            // Returns the field rather than the local query result, so every caller gets the
            // stored reference even when this thread lost the race.
            return ___objRef_global__Windows_ApplicationModel_IPackage2;
        }
        /// <summary>
        /// The fast path returns the cached reference, and only a null field reaches the factory
        /// method. Any failure to obtain the interface therefore shows up at the first member call
        /// that needs it, not in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage2 => ___objRef_global__Windows_ApplicationModel_IPackage2 ?? Make___objRef_global__Windows_ApplicationModel_IPackage2();
        /// <summary>
        /// Same lazy pattern as IPackage2, serving InstalledDate, Status and
        /// GetAppListEntriesAsync.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage3;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage3()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage3).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage3 => ___objRef_global__Windows_ApplicationModel_IPackage3 ?? Make___objRef_global__Windows_ApplicationModel_IPackage3();
        /// <summary>
        /// Same lazy pattern; this reference serves GetThumbnailToken, Launch and InstallDate.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageWithMetadata;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageWithMetadata()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageWithMetadata, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackageWithMetadata).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackageWithMetadata;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageWithMetadata => ___objRef_global__Windows_ApplicationModel_IPackageWithMetadata ?? Make___objRef_global__Windows_ApplicationModel_IPackageWithMetadata();
        /// <summary>
        /// Same lazy pattern for IPackage4, which backs VerifyContentIntegrityAsync, IsOptional and
        /// SignatureKind.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage4;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage4()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage4).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage4;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage4 => ___objRef_global__Windows_ApplicationModel_IPackage4 ?? Make___objRef_global__Windows_ApplicationModel_IPackage4();
        /// <summary>
        /// IPackage5 reference, backing the content group methods and SetInUseAsync.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage5;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage5()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage5).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage5;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage5 => ___objRef_global__Windows_ApplicationModel_IPackage5 ?? Make___objRef_global__Windows_ApplicationModel_IPackage5();
        /// <summary>
        /// IPackage6 reference, used by GetAppInstallerInfo and CheckUpdateAvailabilityAsync.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage6;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage6()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage6).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage6;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage6 => ___objRef_global__Windows_ApplicationModel_IPackage6 ?? Make___objRef_global__Windows_ApplicationModel_IPackage6();
        /// <summary>
        /// IPackage7 reference, used only by EffectiveLocation and MutableLocation.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage7;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage7()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage7, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage7).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage7;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage7 => ___objRef_global__Windows_ApplicationModel_IPackage7 ?? Make___objRef_global__Windows_ApplicationModel_IPackage7();
        /// <summary>
        /// IPackage8 reference, backing the logo stream, GetAppListEntries, and most of the string
        /// path and external location properties.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage8;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage8()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage8, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage8).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage8;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage8 => ___objRef_global__Windows_ApplicationModel_IPackage8 ?? Make___objRef_global__Windows_ApplicationModel_IPackage8();
        /// <summary>
        /// IPackage9 reference, used by FindRelatedPackages and SourceUriSchemeName.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackage9;
        private WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackage9()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackage9, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage9).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackage9;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackage9 => ___objRef_global__Windows_ApplicationModel_IPackage9 ?? Make___objRef_global__Windows_ApplicationModel_IPackage9();
        private global::Windows.ApplicationModel.IPackage _default => null;
        /// <summary>
        /// Asks the shared activation factory for interface I, which reaches static interfaces that
        /// have no dedicated member here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<Package>.AsInterface<I>();
        /// <summary>
        /// Static cache shared by all instances, where null means not yet fetched. Unlike the
        /// per-instance fields, it is filled from the activation factory rather than from a native
        /// object.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageStatics()
        {
            // Uses the same first-writer-wins CompareExchange as the instance caches, so
            // concurrent first callers of Current share one statics reference.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageStatics, global::WinRT.ActivationFactory<Package>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackageStatics).GetHelperType())), null);
            return ___objRef_global__Windows_ApplicationModel_IPackageStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageStatics => ___objRef_global__Windows_ApplicationModel_IPackageStatics ?? Make___objRef_global__Windows_ApplicationModel_IPackageStatics();
        public static global::Windows.ApplicationModel.Package Current
        {
            // Each read goes through the statics interface, and this class keeps no copy of the
            // returned Package.
            get => IPackageStaticsMethods.get_Current(_objRef_global__Windows_ApplicationModel_IPackageStatics);
        }
        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer is passed
        /// to MarshalInspectable, which produces the managed wrapper.
        /// </summary>
        public static global::Windows.ApplicationModel.Package FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.Package>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the given reference to IPackage immediately, which fixes the wrapper's identity
        /// pointer and default interface at construction.
        /// </summary>
        internal Package(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IPackage).GetHelperType()));
        }
        /// <summary>
        /// Null maps to a zero pointer, so null == null is true, and null == p is false whenever p
        /// has a nonzero pointer. For example, two wrappers whose IPackage pointers are both 0x1000
        /// compare equal even though they are different managed objects.
        /// </summary>
        public static bool operator ==(global::Windows.ApplicationModel.Package x, global::Windows.ApplicationModel.Package y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.ApplicationModel.Package x, global::Windows.ApplicationModel.Package y) => !(x == y);
        public bool Equals(global::Windows.ApplicationModel.Package other) => this == other;
        /// <summary>
        /// Only another Package can be equal, so any other type gives false. A null argument also
        /// gives false here, although the operator treats null == null as true.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.ApplicationModel.Package other && this == other;
        /// <summary>
        /// Hashes the same pointer the operator compares, so equal wrappers always produce equal
        /// hash codes and work correctly as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, the IPackage reference that the lazy queries and GetInterface start
        /// from.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-object dictionary the WinRT runtime uses to cache interface lookups, created on
        /// first request.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // new() allocates a dictionary on every call, but only the first one stored survives,
            // so all callers share a single cache.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Explicit implementation, so this cache is reachable only through IWinRTObject.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// A second lazily created dictionary, holding per-type data the runtime attaches to this
        /// object. It follows the same creation rule as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Goes through the IPackage3 reference, so the first call triggers that interface's query.
        /// The caller receives an asynchronous operation, not the list itself.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.ApplicationModel.Core.AppListEntry>> GetAppListEntriesAsync() => IPackage3Methods.GetAppListEntriesAsync(_objRef_global__Windows_ApplicationModel_IPackage3);
        /// <summary>
        /// Reads through IPackageWithMetadata; this call or Launch triggers that interface's query,
        /// whichever comes first.
        /// </summary>
        public string GetThumbnailToken() => IPackageWithMetadataMethods.GetThumbnailToken(_objRef_global__Windows_ApplicationModel_IPackageWithMetadata);
        /// <summary>
        /// Passes parameters to the native method unchanged.
        /// </summary>
        public void Launch(string parameters) => IPackageWithMetadataMethods.Launch(_objRef_global__Windows_ApplicationModel_IPackageWithMetadata, parameters);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.Foundation.IAsyncOperation<bool> VerifyContentIntegrityAsync() => IPackage4Methods.VerifyContentIntegrityAsync(_objRef_global__Windows_ApplicationModel_IPackage4);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.ApplicationModel.PackageContentGroup>> GetContentGroupsAsync() => IPackage5Methods.GetContentGroupsAsync(_objRef_global__Windows_ApplicationModel_IPackage5);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.PackageContentGroup> GetContentGroupAsync(string name) => IPackage5Methods.GetContentGroupAsync(_objRef_global__Windows_ApplicationModel_IPackage5, name);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.ApplicationModel.PackageContentGroup>> StageContentGroupsAsync(global::System.Collections.Generic.IEnumerable<string> names) => IPackage5Methods.StageContentGroupsAsync(_objRef_global__Windows_ApplicationModel_IPackage5, names);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.ApplicationModel.PackageContentGroup>> StageContentGroupsAsync(global::System.Collections.Generic.IEnumerable<string> names, bool moveToHeadOfQueue) => IPackage5Methods.StageContentGroupsAsync(_objRef_global__Windows_ApplicationModel_IPackage5, names, moveToHeadOfQueue);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.Foundation.IAsyncOperation<bool> SetInUseAsync(bool inUse) => IPackage5Methods.SetInUseAsync(_objRef_global__Windows_ApplicationModel_IPackage5, inUse);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.ApplicationModel.AppInstallerInfo GetAppInstallerInfo() => IPackage6Methods.GetAppInstallerInfo(_objRef_global__Windows_ApplicationModel_IPackage6);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult> CheckUpdateAvailabilityAsync() => IPackage6Methods.CheckUpdateAvailabilityAsync(_objRef_global__Windows_ApplicationModel_IPackage6);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::Windows.Storage.Streams.RandomAccessStreamReference GetLogoAsRandomAccessStreamReference(global::Windows.Foundation.Size size) => IPackage8Methods.GetLogoAsRandomAccessStreamReference(_objRef_global__Windows_ApplicationModel_IPackage8, size);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.ApplicationModel.Core.AppListEntry> GetAppListEntries() => IPackage8Methods.GetAppListEntries(_objRef_global__Windows_ApplicationModel_IPackage8);
        /// <summary>
        /// Passes options unchanged through the IPackage9 reference.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.ApplicationModel.Package> FindRelatedPackages(global::Windows.ApplicationModel.FindRelatedPackagesOptions options) => IPackage9Methods.FindRelatedPackages(_objRef_global__Windows_ApplicationModel_IPackage9, options);
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.ApplicationModel.Package> Dependencies
        {
            // Dependencies, Id, InstalledLocation and IsFramework read through _inner, so they
            // never trigger a lazy query.
            get => IPackageMethods.get_Dependencies(_objRef_global__Windows_ApplicationModel_IPackage);
        }
        public string Description
        {
            // Description, DisplayName, IsBundle, IsDevelopmentMode, IsResourcePackage, Logo and
            // PublisherDisplayName share the IPackage2 reference; whichever is read first performs
            // the query.
            get => IPackage2Methods.get_Description(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        public string DisplayName
        {
            get => IPackage2Methods.get_DisplayName(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::Windows.Storage.StorageFolder EffectiveExternalLocation
        {
            // The Location properties return StorageFolder objects and the matching Path
            // properties return strings. Both kinds come from IPackage8, except EffectiveLocation
            // and MutableLocation.
            get => IPackage8Methods.get_EffectiveExternalLocation(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string EffectiveExternalPath
        {
            get => IPackage8Methods.get_EffectiveExternalPath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.Storage.StorageFolder EffectiveLocation
        {
            // Comes from IPackage7, so it carries an earlier platform attribute than its string
            // counterpart EffectivePath, which is read through IPackage8.
            get => IPackage7Methods.get_EffectiveLocation(_objRef_global__Windows_ApplicationModel_IPackage7);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string EffectivePath
        {
            get => IPackage8Methods.get_EffectivePath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        public global::Windows.ApplicationModel.PackageId Id
        {
            get => IPackageMethods.get_Id(_objRef_global__Windows_ApplicationModel_IPackage);
        }
        public global::System.DateTimeOffset InstallDate
        {
            // InstallDate and InstalledDate are separate reads from different interfaces:
            // IPackageWithMetadata here and IPackage3 below. Each one triggers only its own query.
            get => IPackageWithMetadataMethods.get_InstallDate(_objRef_global__Windows_ApplicationModel_IPackageWithMetadata);
        }
        public global::System.DateTimeOffset InstalledDate
        {
            get => IPackage3Methods.get_InstalledDate(_objRef_global__Windows_ApplicationModel_IPackage3);
        }
        public global::Windows.Storage.StorageFolder InstalledLocation
        {
            get => IPackageMethods.get_InstalledLocation(_objRef_global__Windows_ApplicationModel_IPackage);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string InstalledPath
        {
            get => IPackage8Methods.get_InstalledPath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        public bool IsBundle
        {
            get => IPackage2Methods.get_IsBundle(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        public bool IsDevelopmentMode
        {
            get => IPackage2Methods.get_IsDevelopmentMode(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        public bool IsFramework
        {
            get => IPackageMethods.get_IsFramework(_objRef_global__Windows_ApplicationModel_IPackage);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public bool IsOptional
        {
            // Shares the IPackage4 reference with SignatureKind and VerifyContentIntegrityAsync.
            get => IPackage4Methods.get_IsOptional(_objRef_global__Windows_ApplicationModel_IPackage4);
        }
        public bool IsResourcePackage
        {
            get => IPackage2Methods.get_IsResourcePackage(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public bool IsStub
        {
            get => IPackage8Methods.get_IsStub(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        public global::System.Uri Logo
        {
            get => IPackage2Methods.get_Logo(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::Windows.Storage.StorageFolder MachineExternalLocation
        {
            get => IPackage8Methods.get_MachineExternalLocation(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string MachineExternalPath
        {
            get => IPackage8Methods.get_MachineExternalPath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.Storage.StorageFolder MutableLocation
        {
            // Also from IPackage7; its string form MutablePath below needs the IPackage8 reference
            // instead.
            get => IPackage7Methods.get_MutableLocation(_objRef_global__Windows_ApplicationModel_IPackage7);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string MutablePath
        {
            get => IPackage8Methods.get_MutablePath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        public string PublisherDisplayName
        {
            get => IPackage2Methods.get_PublisherDisplayName(_objRef_global__Windows_ApplicationModel_IPackage2);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.ApplicationModel.PackageSignatureKind SignatureKind
        {
            get => IPackage4Methods.get_SignatureKind(_objRef_global__Windows_ApplicationModel_IPackage4);
        }
        public string SourceUriSchemeName
        {
            // Uses the IPackage9 reference, so reading it first triggers that query.
            get => IPackage9Methods.get_SourceUriSchemeName(_objRef_global__Windows_ApplicationModel_IPackage9);
        }
        public global::Windows.ApplicationModel.PackageStatus Status
        {
            // Each read asks the native side through IPackage3; the class stores no status of its
            // own.
            get => IPackage3Methods.get_Status(_objRef_global__Windows_ApplicationModel_IPackage3);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::Windows.Storage.StorageFolder UserExternalLocation
        {
            get => IPackage8Methods.get_UserExternalLocation(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public string UserExternalPath
        {
            get => IPackage8Methods.get_UserExternalPath(_objRef_global__Windows_ApplicationModel_IPackage8);
        }
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can return a
        /// request to the runtime as unhandled before the native query.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is cleared first, so both NotHandled paths leave a zero pointer in the out
            // parameter.
            ppv = default;
            // IInspectable is left to the runtime's own handling instead of being forwarded to the
            // native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or more is a success code under the
            // COM convention. On success, ppv holds the native interface pointer that the caller
            // receives.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            // An interface the native object rejects ends here as NotHandled, so the runtime
            // continues with its own lookup.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
