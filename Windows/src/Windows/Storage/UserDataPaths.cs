/*
 * Wraps a native Windows Runtime object that reports a user's standard data folders as path
 * strings. Each path property reads through the IUserDataPaths reference held in _inner. Instances
 * come from GetForUser or GetDefault, from FromAbi over a raw pointer, or from the internal
 * constructor. The static pair uses one shared statics reference, taken from the activation
 * factory on first use. Equality and hashing compare native pointers, and the per-instance caches
 * and COM query handling support the WinRT interop interfaces.
 */
using WinRT;
using System;
namespace Windows.Storage
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.UserDataPaths))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IUserDataPaths))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed unsafe class UserDataPaths : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.UserDataPaths>
    {
        /// <summary>
        /// Reference already narrowed to IUserDataPaths by the constructor; every instance property
        /// passes it to the ABI helpers, and NativeObject returns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Stays null until the first read of QueryInterfaceCache; volatile so a dictionary
        /// published by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native interface pointer used as this wrapper's identity by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject) this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IUserDataPaths => _inner;
        private global::Windows.Storage.IUserDataPaths _default => null;
        /// <summary>
        /// Asks the class's activation factory, not any instance, for interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.Storage.UserDataPaths>.AsInterface<I>();

        /// <summary>
        /// Shared by all instances; null until GetForUser or GetDefault first needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IUserDataPathsStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IUserDataPathsStatics()
        {
            // CompareExchange stores the new reference only while the field is still null. If two
            // threads race, each builds a reference, but only the first one stored is kept, and
            // both return that stored value.
            _ = global::System.Threading.Interlocked.CompareExchange(ref global::Windows.Storage.UserDataPaths.___objRef_global__Windows_Storage_IUserDataPathsStatics, global::WinRT.ActivationFactory<global::Windows.Storage.UserDataPaths>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IUserDataPathsStatics).GetHelperType())), null);
            return global::Windows.Storage.UserDataPaths.___objRef_global__Windows_Storage_IUserDataPathsStatics;
        }

        /// <summary>
        /// Fast path reads the cached field and only calls the builder when it is still null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IUserDataPathsStatics => ___objRef_global__Windows_Storage_IUserDataPathsStatics ?? Make___objRef_global__Windows_Storage_IUserDataPathsStatics();
        /// <summary>
        /// The static helper calls the statics interface and wraps the returned native object as a
        /// UserDataPaths.
        /// </summary>
        public static global::Windows.Storage.UserDataPaths GetForUser(global::Windows.System.User user) => global::ABI.Windows.Storage.IUserDataPathsStaticsMethods.GetForUser(global::Windows.Storage.UserDataPaths._objRef_global__Windows_Storage_IUserDataPathsStatics, user);

        public static global::Windows.Storage.UserDataPaths GetDefault() => global::ABI.Windows.Storage.IUserDataPathsStaticsMethods.GetDefault(global::Windows.Storage.UserDataPaths._objRef_global__Windows_Storage_IUserDataPathsStatics);
        /// <summary>
        /// A zero pointer yields null instead of a wrapper around nothing.
        /// </summary>
        public static global::Windows.Storage.UserDataPaths FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.UserDataPaths>.FromAbi(thisPtr);

        /// <summary>
        /// The object is queried for the IUserDataPaths IID, and the resulting reference is kept in
        /// place of objRef.
        /// </summary>
        internal UserDataPaths(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IUserDataPaths).GetHelperType()));

        /// <summary>
        /// A null side counts as IntPtr.Zero, so two nulls compare equal. Two separate wrappers
        /// over the same native pointer also compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.UserDataPaths x, global::Windows.Storage.UserDataPaths y) => (x is not null ? x.ThisPtr : IntPtr.Zero) == (y is not null ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(global::Windows.Storage.UserDataPaths x, global::Windows.Storage.UserDataPaths y) => !(x == y);
        /// <summary>
        /// Reuses operator ==, so Equals agrees with the pointer comparison.
        /// </summary>
        public bool Equals(global::Windows.Storage.UserDataPaths other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Storage.UserDataPaths other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer it may unwrap this object to its native reference.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;

        // Only set if there is an underlying native object
        IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        // Cache of native interface pointers queried with QueryInterface
        // ConcurrentDictionary is used since projected interfaces might get cast on multiple threads at the same time.
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same lazy publish pattern as the statics reference: a losing thread's dictionary is
            // dropped, and every caller returns the one that was stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Lazily creates the per-instance type-data dictionary with the same CompareExchange
        /// pattern.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each path property calls into the native object on every read; this class caches none of
        /// the returned strings.
        /// </summary>
        public string CameraRoll => global::ABI.Windows.Storage.IUserDataPathsMethods.get_CameraRoll(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Cookies => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Cookies(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Desktop => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Desktop(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Documents => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Documents(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Downloads => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Downloads(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Favorites => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Favorites(_objRef_global__Windows_Storage_IUserDataPaths);
        public string History => global::ABI.Windows.Storage.IUserDataPathsMethods.get_History(_objRef_global__Windows_Storage_IUserDataPaths);
        public string InternetCache => global::ABI.Windows.Storage.IUserDataPathsMethods.get_InternetCache(_objRef_global__Windows_Storage_IUserDataPaths);
        public string LocalAppData => global::ABI.Windows.Storage.IUserDataPathsMethods.get_LocalAppData(_objRef_global__Windows_Storage_IUserDataPaths);
        public string LocalAppDataLow => global::ABI.Windows.Storage.IUserDataPathsMethods.get_LocalAppDataLow(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Music => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Music(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Pictures => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Pictures(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Profile => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Profile(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Recent => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Recent(_objRef_global__Windows_Storage_IUserDataPaths);
        public string RoamingAppData => global::ABI.Windows.Storage.IUserDataPathsMethods.get_RoamingAppData(_objRef_global__Windows_Storage_IUserDataPaths);
        public string SavedPictures => global::ABI.Windows.Storage.IUserDataPathsMethods.get_SavedPictures(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Screenshots => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Screenshots(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Templates => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Templates(_objRef_global__Windows_Storage_IUserDataPaths);
        public string Videos => global::ABI.Windows.Storage.IUserDataPathsMethods.get_Videos(_objRef_global__Windows_Storage_IUserDataPaths);
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can stop the
        /// forward to the native object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Clears the output first, so a NotHandled result leaves no stale pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime's own handling answers it instead of
            // the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // TryAs returns an HRESULT; any non-negative value means success, and ppv then holds
            // the native pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            // The native object lacks the interface, so the runtime's default lookup takes over.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
