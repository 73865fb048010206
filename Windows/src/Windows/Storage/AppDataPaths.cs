#pragma warning disable

namespace Windows.Storage
{
    /// <summary>
    /// Projects the runtime class AppDataPaths onto a sealed managed wrapper. Every path property
    /// forwards to the native object held in _inner, so each read is a native call and may throw a
    /// COMException rather than return a cached value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AppDataPaths))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IAppDataPaths))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class AppDataPaths : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppDataPaths>
    {
        /// <summary>
        /// Holds the reference cast to the IAppDataPaths interface in the constructor. Every
        /// instance member dispatches through it, and the wrapper never replaces it after
        /// construction.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache. The field is volatile so a thread that sees a
        /// non-null value also sees a fully built dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created lazily the same way as the query interface cache, and exposed only through
        /// IWinRTObject.AdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// One statics reference is shared by all callers of GetForUser and GetDefault. It stays
        /// null until first use, so the activation factory is only reached when a static member is
        /// called.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IAppDataPathsStatics;
        /// <summary>
        /// Falls back to NativeObject when _inner is null. Equality and hashing read this pointer,
        /// so both must agree on which native identity they compare.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The default interface needs no extra cast because the constructor already cast _inner to
        /// IAppDataPaths.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IAppDataPaths => _inner;

        /// <summary>
        /// Always null. It only marks IAppDataPaths as the default interface and is never
        /// dereferenced.
        /// </summary>
        private IAppDataPaths _default => default;
        /// <summary>
        /// Provides a query method for acquiring references to non-default interface implementations pertinent to the implementing type.
        /// </summary>
        /// <typeparam name="I">The desired interface to acquire.</typeparam>
        /// <returns>The requested interface reference, if available.</returns>
        /// <exception cref="global::System.InvalidOperationException">Thrown if the desired interface is not implemented by the current WinRT Runtime Class.</exception>
        public static I As<I>() => global::WinRT.ActivationFactory<AppDataPaths>.AsInterface<I>();
        /// <summary>
        /// Racing threads may each build a factory reference, but CompareExchange keeps only the
        /// first one stored. Every caller then returns that stored instance, so all callers share
        /// one reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IAppDataPathsStatics()
        {
            // The comparand null means the store happens only while the field is still unset. A
            // losing thread's reference is dropped and never returned.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IAppDataPathsStatics, global::WinRT.ActivationFactory<AppDataPaths>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IAppDataPathsStatics)))), null);
            // Reads the field back instead of returning the local result, so a thread that lost
            // the race gets the winner's reference.
            return ___objRef_global__Windows_Storage_IAppDataPathsStatics;
        }
        /// <summary>
        /// The fast path skips the interlocked call once the field is set. Only the first calls can
        /// reach Make, and possibly several at once.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IAppDataPathsStatics => ___objRef_global__Windows_Storage_IAppDataPathsStatics ?? Make___objRef_global__Windows_Storage_IAppDataPathsStatics();

        /// <summary>
        /// Returns the shared AppDataPaths object for the current user.
        /// </summary>
        /// <param name="user">The user for which to retrieve the AppDataPaths.</param>
        /// <returns>The shared AppDataPaths object for the current user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public static global::Windows.Storage.AppDataPaths GetForUser(global::Windows.System.User user) => global::ABI.Windows.Storage.IAppDataPathsStaticsMethods.GetForUser(_objRef_global__Windows_Storage_IAppDataPathsStatics, user);
        /// <summary>
        /// Returns the shared AppDataPaths object for the default user.
        /// </summary>
        /// <returns>The shared AppDataPaths object for the default user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public static global::Windows.Storage.AppDataPaths GetDefault() => global::ABI.Windows.Storage.IAppDataPathsStaticsMethods.GetDefault(_objRef_global__Windows_Storage_IAppDataPathsStatics);
        /// <summary>
        /// Creates a <see cref="global::Windows.Storage.AppDataPaths"/> from a native COM pointer that is supposed to implement or already implements the projected type.
        /// </summary>
        /// <returns>The <see cref="global::Windows.Storage.AppDataPaths"/> instance.</returns>
        /// <remarks><paramref name="thisPtr"/> can be a pointer to either the default interface, the 'static' interface or all the exclusive interface.</remarks>
        public static new global::Windows.Storage.AppDataPaths FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.AppDataPaths>.FromAbi(thisPtr);
        /// <summary>
        /// Casts the incoming reference to IAppDataPaths up front. If the native object lacks that
        /// interface, construction fails here rather than on the first property read.
        /// </summary>
        internal AppDataPaths(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IAppDataPaths))));
        /// <summary>
        /// Compares native pointers, not managed references, so two wrappers around the same native
        /// object are equal. A null operand counts as pointer zero, which makes null == null true.
        /// </summary>
        public static bool operator ==(AppDataPaths x, AppDataPaths y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppDataPaths x, AppDataPaths y) => !(x == y);
        /// <summary>
        /// Goes through operator == so IEquatable, Equals(object) and the operators all give the
        /// same answer.
        /// </summary>
        public bool Equals(AppDataPaths other) => this == other;
        public override bool Equals(object obj) => obj is AppDataPaths that && this == that;
        /// <summary>
        /// Hashes the same pointer used by ==, so equal wrappers always produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, so interop may hand back the underlying native object instead of wrapping
        /// this managed one again.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        /// <summary>
        /// Builds the query interface cache once. If threads race, the extra dictionaries are
        /// discarded and all of them return the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The comparand default installs the new dictionary only if none exists yet. It does
            // not overwrite a cache that another thread already filled.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Used by IDynamicInterfaceCastable casts to cache interface references per type handle.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Creates the per-type data dictionary once, following the same publish-once rule as
        /// MakeQueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the fully qualified file system path of the Cookies folder.
        /// </summary>
        /// <returns>The fully qualified file system path of the Cookies folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string Cookies
        {
            // Each read is a fresh native call with no caching, so repeated reads return whatever
            // the runtime reports at that moment.
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_Cookies(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Desktop folder for the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Desktop folder for the user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string Desktop
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_Desktop(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Documents folder that is associated with the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Documents folder that is associated with the user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string Documents
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_Documents(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Favorites folder that is associated with the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Favorites folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string Favorites
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_Favorites(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the History folder.
        /// </summary>
        /// <returns>The fully qualified file system path of the History folder for the user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string History
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_History(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Temporary Internet Files folder that is associated with the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Temporary Internet Files associated with the user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string InternetCache
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_InternetCache(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Local folder that is associated with the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Local folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string LocalAppData
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_LocalAppData(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the ProgramData folder.
        /// </summary>
        /// <returns>The fully qualified file system path of the ProgramData folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string ProgramData
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_ProgramData(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Returns the fully qualified file system path of the Roaming folder associated with the user.
        /// </summary>
        /// <returns>The fully qualified file system path of the Roaming folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public string RoamingAppData
        {
            get
            {
                return global::ABI.Windows.Storage.IAppDataPathsMethods.get_RoamingAppData(_objRef_global__Windows_Storage_IAppDataPaths);
            }
        }
        /// <summary>
        /// Always false, so no interface id is routed away from the native object in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        /// <summary>
        /// Answers COM QueryInterface calls made on the managed wrapper by forwarding them to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path. It stays zero on each NotHandled return.
            ppv = default;
            // IInspectable is left to the runtime's default handling. Only other interface ids are
            // forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success with ppv holding
            // the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Reports NotHandled when the native object rejects the id, so the runtime falls back
            // to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
