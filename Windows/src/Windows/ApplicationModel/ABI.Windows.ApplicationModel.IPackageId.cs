/*
 * Wraps a native Windows Runtime package-identity object so managed code can read its name, family
 * name, full name, publisher, publisher id, resource id, version, architecture, author and product
 * id. The constructor narrows the given reference to the IPackageId interface and keeps it in
 * _inner. Most getters hand that reference to static IPackageIdMethods helpers that make the
 * native call. Author and ProductId need the IPackageIdWithMetadata interface instead, which is
 * queried from the native object on first use and cached. Equality, hashing and COM interface
 * queries all work from the native pointer rather than from managed identity.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // suppress unused field warnings
#pragma warning disable 0219 // suppress unused variable warnings
#nullable enable
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageId))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageId))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class PackageId : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PackageId>
    {
        /// <summary>
        /// Reference already narrowed to IPackageId by the constructor; ThisPtr, NativeObject and
        /// every IPackageId getter read it, so it must be set before any of them is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer that equality and hashing compare, so two wrappers are equal when
        /// their pointers match even if they are different managed instances.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_Windows_ApplicationModel_IPackageId =>
            _inner;

        /// <summary>
        /// Cached IPackageIdWithMetadata reference, null until Author or ProductId is first read;
        /// volatile so a reference published by one thread is seen by others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_Windows_ApplicationModel_IPackageIdWithMetadata;
        private global::WinRT.IObjectReference Make___objRef_Windows_ApplicationModel_IPackageIdWithMetadata()
        {
            // CompareExchange stores the new reference only while the field is still null, so when
            // two threads race, both run the query but only the first result is kept and both
            // return that stored value.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_ApplicationModel_IPackageIdWithMetadata, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageIdWithMetadata)))), null);
            return ___objRef_Windows_ApplicationModel_IPackageIdWithMetadata;
        }

        /// <summary>
        /// Reads the cached field first and calls the maker only while it is null, so after the
        /// first success no further query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_Windows_ApplicationModel_IPackageIdWithMetadata => ___objRef_Windows_ApplicationModel_IPackageIdWithMetadata is null ? Make___objRef_Windows_ApplicationModel_IPackageIdWithMetadata() : ___objRef_Windows_ApplicationModel_IPackageIdWithMetadata;

        private global::Windows.ApplicationModel.IPackageId _default => default;

        /// <summary>
        /// A zero pointer yields null rather than a wrapper; any other pointer is passed to
        /// MarshalInspectable to obtain the managed object.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageId FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageId>.FromAbi(thisPtr);

        internal PackageId(global::WinRT.IObjectReference objRef)
        {
            // The IID comes from the helper type of IPackageId, and the IPackageId getters depend
            // on _inner being that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageId))));
        }

        /// <summary>
        /// A null operand counts as pointer zero, so null == null is true (0 == 0), while null
        /// compared with a live wrapper whose pointer is non-zero is false.
        /// </summary>
        public static bool operator ==(PackageId x, PackageId y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PackageId x, PackageId y) => !(x == y);
        public bool Equals(PackageId other) => this == other;
        public override bool Equals(object obj) => obj is PackageId other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that compare equal always produce
        /// equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, so runtime casts and GetInterface queries start from the IPackageId
        /// reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created per-instance cache of interface references keyed by managed type, exposed
        /// through QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same first-writer-wins swap as the metadata reference: a dictionary built by a
            // losing thread is dropped and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily created per-instance store for extra data keyed by type, created the same way as
        /// the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.System.ProcessorArchitecture Architecture => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_Architecture(_objRef_Windows_ApplicationModel_IPackageId);

        /// <summary>
        /// Goes through the metadata reference, so the first read of Author or ProductId triggers
        /// the IPackageIdWithMetadata query.
        /// </summary>
        public string Author => global::ABI.Windows.ApplicationModel.IPackageIdWithMetadataMethods.get_Author(_objRef_Windows_ApplicationModel_IPackageIdWithMetadata);

        public string FamilyName => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_FamilyName(_objRef_Windows_ApplicationModel_IPackageId);

        public string FullName => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_FullName(_objRef_Windows_ApplicationModel_IPackageId);

        public string Name => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_Name(_objRef_Windows_ApplicationModel_IPackageId);

        /// <summary>
        /// Shares the cached metadata reference with Author, so whichever of the two is read first
        /// pays for the query.
        /// </summary>
        public string ProductId => global::ABI.Windows.ApplicationModel.IPackageIdWithMetadataMethods.get_ProductId(_objRef_Windows_ApplicationModel_IPackageIdWithMetadata);

        public string Publisher => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_Publisher(_objRef_Windows_ApplicationModel_IPackageId);

        public string PublisherId => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_PublisherId(_objRef_Windows_ApplicationModel_IPackageId);

        public string ResourceId => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_ResourceId(_objRef_Windows_ApplicationModel_IPackageId);

        public global::Windows.ApplicationModel.PackageVersion Version => global::ABI.Windows.ApplicationModel.IPackageIdMethods.get_Version(_objRef_Windows_ApplicationModel_IPackageId);

        /// <summary>
        /// Returns false for every IID, so GetInterface never skips an IID on these grounds.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // An IInspectable request returns NotHandled, letting the runtime answer it with its
            // default handling instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are asked of the native object; a non-negative HRESULT means the query
            // succeeded and ppv is returned as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query also returns NotHandled, so the runtime falls back to its
            // default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0219
#nullable restore
