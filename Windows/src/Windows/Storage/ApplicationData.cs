#pragma warning disable

namespace Windows.Storage
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.ApplicationData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IApplicationData))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class ApplicationData : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ApplicationData>
    {
        /// <summary>
        /// Holds the IApplicationData reference set in the constructor. The IApplicationData2 and
        /// IApplicationData3 references, and the IDisposable wrapper, are all derived from this
        /// same native object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Equality and hashing use this pointer, and it falls back to NativeObject when _inner is
        /// null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Created on the first Dispose call, so objects that are never disposed never build the
        /// wrapper.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Wraps the native object as IDisposable once. If threads race, only the wrapper published
        /// by CompareExchange is returned to any of them.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Uses _inner when set, otherwise NativeObject, so the disposable wrapper always
            // targets the same native object as the other members.
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), default);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IApplicationData => _inner;
        /// <summary>
        /// The IApplicationData2 reference is cast on first use, so its cost is paid only when
        /// LocalCacheFolder is read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IApplicationData2;
        /// <summary>
        /// Racing threads may each query IApplicationData2, but only the first reference stored is
        /// kept and returned.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IApplicationData2()
        {
            // As throws if the native object lacks IApplicationData2, so the failure shows up on
            // the first read of LocalCacheFolder.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IApplicationData2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IApplicationData2)))), default);
            return ___objRef_global__Windows_Storage_IApplicationData2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IApplicationData2 => ___objRef_global__Windows_Storage_IApplicationData2 ?? Make___objRef_global__Windows_Storage_IApplicationData2();
        /// <summary>
        /// The IApplicationData3 reference is also cast lazily. It backs SharedLocalFolder and the
        /// publisher cache members.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IApplicationData3;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IApplicationData3()
        {
            // Casting fails here, on first use of a member that needs IApplicationData3, when the
            // native object lacks that interface.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IApplicationData3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IApplicationData3)))), default);
            return ___objRef_global__Windows_Storage_IApplicationData3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IApplicationData3 => ___objRef_global__Windows_Storage_IApplicationData3 ?? Make___objRef_global__Windows_Storage_IApplicationData3();

        /// <summary>
        /// Always null. It only names IApplicationData as the default interface.
        /// </summary>
        private IApplicationData _default => default;
        /// <summary>
        /// Provides a query method for acquiring references to non-default interface implementations pertinent to the implementing type.
        /// </summary>
        /// <typeparam name="I">The desired interface to acquire.</typeparam>
        /// <returns>The requested interface reference, if available.</returns>
        /// <exception cref="global::System.InvalidOperationException">Thrown if the desired interface is not implemented by the current WinRT Runtime Class.</exception>
        public static I As<I>() => global::WinRT.ActivationFactory<ApplicationData>.AsInterface<I>();
        /// <summary>
        /// Backs Current. It is static, so one factory reference serves every caller of Current.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IApplicationDataStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IApplicationDataStatics()
        {
            // The first stored factory reference wins, and any later result is discarded.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IApplicationDataStatics, global::WinRT.ActivationFactory<ApplicationData>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IApplicationDataStatics)))), null);
            return ___objRef_global__Windows_Storage_IApplicationDataStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IApplicationDataStatics => ___objRef_global__Windows_Storage_IApplicationDataStatics ?? Make___objRef_global__Windows_Storage_IApplicationDataStatics();
        /// <summary>
        /// Kept separate from the first statics reference so that GetForUserAsync alone triggers
        /// the IApplicationDataStatics2 cast.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IApplicationDataStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IApplicationDataStatics2()
        {
            // Same publish-once rule as the first statics reference.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IApplicationDataStatics2, global::WinRT.ActivationFactory<ApplicationData>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IApplicationDataStatics2)))), null);
            return ___objRef_global__Windows_Storage_IApplicationDataStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IApplicationDataStatics2 => ___objRef_global__Windows_Storage_IApplicationDataStatics2 ?? Make___objRef_global__Windows_Storage_IApplicationDataStatics2();

        /// <summary>
        /// Returns the ApplicationData object that the current application is associated with.
        /// </summary>
        /// <returns>The ApplicationData object that the current application is associated with.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public static global::Windows.Storage.ApplicationData Current => global::ABI.Windows.Storage.IApplicationDataStaticsMethods.get_Current(_objRef_global__Windows_Storage_IApplicationDataStatics);
        /// <summary>
        /// Returns the ApplicationData object for a specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>When this method completes successfully, it returns the ApplicationData for the specified user.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.ApplicationData> GetForUserAsync(global::Windows.System.User user) => global::ABI.Windows.Storage.IApplicationDataStatics2Methods.GetForUserAsync(_objRef_global__Windows_Storage_IApplicationDataStatics2, user);
        /// <summary>
        /// Creates a <see cref="global::Windows.Storage.ApplicationData"/> from a native COM pointer that is supposed to implement or already implements the projected type.
        /// </summary>
        /// <returns>The <see cref="global::Windows.Storage.ApplicationData"/> instance.</returns>
        /// <remarks><paramref name="thisPtr"/> can be a pointer to either the default interface, the 'static' interface or all the exclusive interface.</remarks>
        public static new global::Windows.Storage.ApplicationData FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.ApplicationData>.FromAbi(thisPtr);
        /// <summary>
        /// Fails at construction when the native object does not implement IApplicationData.
        /// </summary>
        internal ApplicationData(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IApplicationData))));
        /// <summary>
        /// Identity is the native pointer, so separately obtained wrappers of one native object
        /// compare equal. A null operand is treated as pointer zero.
        /// </summary>
        public static bool operator ==(ApplicationData x, ApplicationData y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ApplicationData x, ApplicationData y) => !(x == y);
        public bool Equals(ApplicationData other) => this == other;
        public override bool Equals(object obj) => obj is ApplicationData that && this == that;
        /// <summary>
        /// Matches the pointer compared by ==, so equal instances always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, letting interop unwrap to the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Builds the per-type interface cache once, with the same publish-once rule used for the
        /// other lazy fields.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Creates the per-type data dictionary on first access. Losers of a race return the
        /// winner's dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Requests a storage version change and provides a callback that is executed when the version change is started.
        /// </summary>
        /// <param name="desiredVersion">The new storage version.</param>
        /// <param name="handler">The callback to execute when the storage version change is ready to be started. This callback is only executed when the desiredVersion value is higher than the current storage version.</param>
        /// <returns>An asynchronous action object that exposes progress and status information about the version request.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Foundation.IAsyncAction SetVersionAsync(uint desiredVersion, global::Windows.Storage.ApplicationDataSetVersionHandler handler) => global::ABI.Windows.Storage.IApplicationDataMethods.SetVersionAsync(_objRef_global__Windows_Storage_IApplicationData, desiredVersion, handler);
        /// <summary>
        /// Asynchronously removes all content from all locations in the application data store.
        /// </summary>
        /// <returns>An asynchronous action object that exposes progress and status information.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Foundation.IAsyncAction ClearAsync() => global::ABI.Windows.Storage.IApplicationDataMethods.ClearAsync(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Asynchronously removes all content from an ApplicationData location.
        /// </summary>
        /// <param name="locality">The ApplicationData location from which content is removed.</param>
        /// <returns>An asynchronous action object that exposes progress and status information.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Foundation.IAsyncAction ClearAsync(global::Windows.Storage.ApplicationDataLocality locality) => global::ABI.Windows.Storage.IApplicationDataMethods.ClearAsync(_objRef_global__Windows_Storage_IApplicationData, locality);
        /// <summary>
        /// Notifies registered listeners that the data in the application data store has been changed.
        /// </summary>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public void SignalDataChanged() => global::ABI.Windows.Storage.IApplicationDataMethods.SignalDataChanged(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Raised when the data in the application data store is changed.
        /// </summary>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.ApplicationData, object> DataChanged
        {
            // Each subscription fetches the event source for this instance and adds the handler
            // through Item1, its add delegate.
            add => global::ABI.Windows.Storage.IApplicationDataMethods.Get_DataChanged(_objRef_global__Windows_Storage_IApplicationData, this).Item1.Invoke(value);
            // Removal goes through Item2, the remove delegate of the same source lookup, so it
            // must be given the same delegate instance that was added.
            remove => global::ABI.Windows.Storage.IApplicationDataMethods.Get_DataChanged(_objRef_global__Windows_Storage_IApplicationData, this).Item2.Invoke(value);
        }
        /// <summary>
        /// Creates (if it doesn't already exist) and opens a folder to be used as a publisher share cache folder for the application.
        /// </summary>
        /// <param name="folderName">The name of the folder to create or open. If an empty string is passed in, the publisher cache folder is opened.</param>
        /// <returns>The StorageFolder object that represents the publisher cache folder.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder GetPublisherCacheFolder(string folderName) => global::ABI.Windows.Storage.IApplicationData3Methods.GetPublisherCacheFolder(_objRef_global__Windows_Storage_IApplicationData3, folderName);
        /// <summary>
        /// Asynchronously clears the contents of a publisher share cache folder.
        /// </summary>
        /// <param name="folderName">The name of the folder to clear.</param>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Foundation.IAsyncAction ClearPublisherCacheFolderAsync(string folderName) => global::ABI.Windows.Storage.IApplicationData3Methods.ClearPublisherCacheFolderAsync(_objRef_global__Windows_Storage_IApplicationData3, folderName);
        /// <summary>
        /// Returns the lazily created IDisposable wrapper. The tag parameter only picks this
        /// overload and carries no value.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }
        /// <summary>
        /// Disposes through the native object's IDisposable projection, building that wrapper on
        /// the first call.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Returns the local cache folder associated with the current app.
        /// </summary>
        /// <returns>The local cache folder associated with the app.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder LocalCacheFolder => global::ABI.Windows.Storage.IApplicationData2Methods.get_LocalCacheFolder(_objRef_global__Windows_Storage_IApplicationData2);
        /// <summary>
        /// Returns the local folder associated with the current app.
        /// </summary>
        /// <returns>The local folder associated with the app.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder LocalFolder => global::ABI.Windows.Storage.IApplicationDataMethods.get_LocalFolder(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Returns the container for the app's local setting values.
        /// </summary>
        /// <returns>The container for the  app's local settings.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.ApplicationDataContainer LocalSettings => global::ABI.Windows.Storage.IApplicationDataMethods.get_LocalSettings(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Returns the roaming folder associated with the current app.
        /// </summary>
        /// <returns>The roaming folder associated with the app. When the roaming folder is not associated with any user, this value is null.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder RoamingFolder => global::ABI.Windows.Storage.IApplicationDataMethods.get_RoamingFolder(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Returns the container for the app's roaming setting values.
        /// </summary>
        /// <returns>The container for the app's roaming setting values. When the roaming settings are not associated with any user, this value is null.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.ApplicationDataContainer RoamingSettings => global::ABI.Windows.Storage.IApplicationDataMethods.get_RoamingSettings(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Gets the maximum size of the roaming data store that is allowed for the current application.
        /// </summary>
        /// <returns>Maximum size of the roaming data store allowed for the current application (in bytes).</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public ulong RoamingStorageQuota => global::ABI.Windows.Storage.IApplicationDataMethods.get_RoamingStorageQuota(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Returns the shared local folder associated with the current app.
        /// </summary>
        /// <returns>The shared local folder associated with the app.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder SharedLocalFolder => global::ABI.Windows.Storage.IApplicationData3Methods.get_SharedLocalFolder(_objRef_global__Windows_Storage_IApplicationData3);
        /// <summary>
        /// Returns the temporary folder associated with the current app.
        /// </summary>
        /// <returns>The temporary folder associated with the app.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public global::Windows.Storage.StorageFolder TemporaryFolder => global::ABI.Windows.Storage.IApplicationDataMethods.get_TemporaryFolder(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Returns the version of the data in the storage location of the application data store.
        /// </summary>
        /// <returns>The data version value.</returns>
        /// <exception cref="global::System.Exception">Thrown if an exception occurred when instantiating the object.</exception>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">Thrown if a COM Exception occurred when instantiating the object.</exception>
        public uint Version => global::ABI.Windows.Storage.IApplicationDataMethods.get_Version(_objRef_global__Windows_Storage_IApplicationData);
        /// <summary>
        /// Always false, so GetInterface never redirects an interface id.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        /// <summary>
        /// Forwards COM interface queries on this wrapper to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is returned as NotHandled so the runtime's own implementation answers
            // for it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means success, and ppv then holds the native
            // interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
