/*
 * Exposes Windows Runtime storage property objects to .NET code. Three sealed wrapper classes
 * (music, photo, video) each hold one native interface reference and forward every string property
 * read to static ABI methods. A static class gets an interface reference from the
 * "Windows.Storage.SystemProperties" activation factory once, then forwards its static property
 * reads the same way, some of which return the wrapper types. Wrappers compare and hash by native
 * interface pointer, and they create their per-object caches lazily with a lock-free
 * compare-and-swap so concurrent first use shares one instance.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using global::WinRT;

namespace Windows.Storage
{
    /// <summary>
    /// Wraps the native music-properties object. Every public property reads through _inner at call
    /// time, so values are never cached in managed memory. Two wrappers are equal when they point
    /// at the same native interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemMusicProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemMusicProperties))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class SystemMusicProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.SystemMusicProperties>
    {
        /// <summary>
        /// Holds the reference returned by the constructor's query for the music-properties
        /// interface. It is assigned only in the constructor and serves as the NativeObject, the
        /// source of ThisPtr and the target of every property call.
        /// </summary>
        private WinRT.IObjectReference _inner;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemMusicProperties => _inner;
        private global::Windows.Storage.ISystemMusicProperties _default => null;
        /// <summary>
        /// Gives the raw interface pointer that equality and hashing use. NativeObject returns
        /// _inner, so both branches read the same reference.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// A zero pointer becomes null without calling the marshaler. Any other pointer goes to
        /// MarshalInspectable, which returns a wrapper for that native object.
        /// </summary>
        public static unsafe global::Windows.Storage.SystemMusicProperties FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.SystemMusicProperties>.FromAbi(thisPtr);
        /// <summary>
        /// Takes any reference to the native object and narrows it to the music-properties
        /// interface.
        /// </summary>
        internal SystemMusicProperties(global::WinRT.IObjectReference objRef)
        {
            // Gets the IID from the helper type registered for ISystemMusicProperties and queries
            // objRef for it. Storing the result means later calls use the interface-specific
            // reference rather than the one passed in.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemMusicProperties))));
        }

        /// <summary>
        /// Compares native pointers, not managed references, so two separately created wrappers
        /// over the same interface pointer are equal. A null side counts as IntPtr.Zero, so null ==
        /// null is true.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.SystemMusicProperties x, global::Windows.Storage.SystemMusicProperties y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Storage.SystemMusicProperties x, global::Windows.Storage.SystemMusicProperties y) => !(x == y);
        /// <summary>
        /// Routes through the operator so typed Equals, object Equals and == always agree.
        /// </summary>
        public bool Equals(Windows.Storage.SystemMusicProperties other) => this == other;

        /// <summary>
        /// Anything that is not a SystemMusicProperties, including null, gives false before any
        /// pointer is read.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Storage.SystemMusicProperties that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike in
        /// dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports to the interop layer that this wrapper can be unwrapped to its underlying native
        /// object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Caches interface references per managed type. It stays null until first use and is
        /// volatile, so a dictionary published by one thread is seen whole by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange installs the new dictionary only if the field is still null. A thread
        /// that loses the race drops its own dictionary and returns the winner's, so every caller
        /// shares one cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default); return _queryInterfaceCache; }
        /// <summary>
        /// After the first call the field is non-null and the allocating path is skipped.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type extra data for the interop layer, created on first use under the same lock-free
        /// rule as the query-interface cache.
        /// </summary>
        private volatile System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each read of this or any other property below crosses into the native object through the
        /// ABI method, so repeated reads pay the call cost each time.
        /// </summary>
        public string AlbumArtist => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_AlbumArtist(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string AlbumTitle => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_AlbumTitle(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string Artist => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_Artist(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string Composer => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_Composer(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string Conductor => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_Conductor(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string DisplayArtist => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_DisplayArtist(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string Genre => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_Genre(_objRef_global__Windows_Storage_ISystemMusicProperties);

        public string TrackNumber => global::ABI.Windows.Storage.ISystemMusicPropertiesMethods.get_TrackNumber(_objRef_global__Windows_Storage_ISystemMusicProperties);

        // Overridable interfaces defined on this type.
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No interface is overridable here, so in GetInterface only the IInspectable test can
            // send a request straight back.
            return false;
        }

        /// <summary>
        /// Lets the runtime ask this wrapper for a native interface by IID. Interfaces are answered
        /// from the wrapped native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Sets the out pointer first so it has a value on every return path.
            ppv = default;
            // IInspectable is never answered here. NotHandled makes the runtime fall back to its
            // own handling for that IID.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value is a COM success, which gives
            // Handled with ppv filled. A negative value, such as "interface not supported", gives
            // NotHandled.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage
{
    /// <summary>
    /// Wraps the native photo-properties object in the same way as the music wrapper. It has one
    /// interface reference, pointer-based equality, lazily built caches, and property reads
    /// forwarded to the photo ABI methods on each access.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemPhotoProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemPhotoProperties))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class SystemPhotoProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.SystemPhotoProperties>
    {
        /// <summary>
        /// Set once in the constructor. Both the property calls and ThisPtr depend on it.
        /// </summary>
        private WinRT.IObjectReference _inner;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemPhotoProperties => _inner;
        private global::Windows.Storage.ISystemPhotoProperties _default => null;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Maps a zero pointer to null. Any other pointer goes through MarshalInspectable.
        /// </summary>
        public static unsafe global::Windows.Storage.SystemPhotoProperties FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.SystemPhotoProperties>.FromAbi(thisPtr);
        internal SystemPhotoProperties(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the photo-properties interface by the IID of its registered helper
            // type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemPhotoProperties))));
        }

        /// <summary>
        /// Two wrappers over the same native pointer are equal even if they are distinct managed
        /// objects. Null is treated as a zero pointer.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.SystemPhotoProperties x, global::Windows.Storage.SystemPhotoProperties y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Storage.SystemPhotoProperties x, global::Windows.Storage.SystemPhotoProperties y) => !(x == y);
        public bool Equals(Windows.Storage.SystemPhotoProperties other) => this == other;

        public override bool Equals(object obj) => obj is global::Windows.Storage.SystemPhotoProperties that && this == that;

        /// <summary>
        /// Kept in step with == by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Only the first successful CompareExchange publishes a dictionary. Later and losing
        /// callers read the published one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same publish-once pattern for the extra type data.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// This and the other photo properties below return the string produced by the native call,
        /// with no managed caching.
        /// </summary>
        public string CameraManufacturer => global::ABI.Windows.Storage.ISystemPhotoPropertiesMethods.get_CameraManufacturer(_objRef_global__Windows_Storage_ISystemPhotoProperties);

        public string CameraModel => global::ABI.Windows.Storage.ISystemPhotoPropertiesMethods.get_CameraModel(_objRef_global__Windows_Storage_ISystemPhotoProperties);

        public string DateTaken => global::ABI.Windows.Storage.ISystemPhotoPropertiesMethods.get_DateTaken(_objRef_global__Windows_Storage_ISystemPhotoProperties);

        public string Orientation => global::ABI.Windows.Storage.ISystemPhotoPropertiesMethods.get_Orientation(_objRef_global__Windows_Storage_ISystemPhotoProperties);

        public string PeopleNames => global::ABI.Windows.Storage.ISystemPhotoPropertiesMethods.get_PeopleNames(_objRef_global__Windows_Storage_ISystemPhotoProperties);

        // Overridable interfaces defined on this type.
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so only the IInspectable check in GetInterface can decline an IID
            // early.
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // An IInspectable request is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means success and gives Handled. Anything else
            // gives NotHandled.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage
{
    /// <summary>
    /// Static entry point with no instances. Every member goes through the activation factory for
    /// the SystemProperties runtime class, either directly or through an interface reference
    /// obtained once from it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal static class SystemProperties
    {
        /// <summary>
        /// Created when the class is first used. It names the runtime class by its namespace and
        /// full name.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.Storage", "Windows.Storage.SystemProperties");
        /// <summary>
        /// Holds the factory's interface reference. It is volatile so the value published by one
        /// thread is seen whole by all others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_ISystemProperties;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_ISystemProperties()
        {
            // Asks the factory for the ISystemProperties interface by its helper-type IID and
            // stores the result only if nothing has been stored yet. If two threads race, both may
            // query the factory, but only the first result is kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_ISystemProperties, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemProperties)))), default);
            // Returns the field, not the local query result, so a thread that lost the race still
            // uses the reference that was published.
            return ___objRef_global__Windows_Storage_ISystemProperties;
        }

        /// <summary>
        /// Every static property below reads through this, so the factory is queried for the
        /// interface only until one reference is published.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemProperties => ___objRef_global__Windows_Storage_ISystemProperties ?? Make___objRef_global__Windows_Storage_ISystemProperties();

        /// <summary>
        /// Asks the factory for any interface type directly and does not use the cached
        /// ISystemProperties reference.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Returns whatever object the ABI call produces. Nothing is cached here, so each read goes
        /// to the native factory again.
        /// </summary>
        public static global::Windows.Storage.SystemAudioProperties Audio => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Audio(_objRef_global__Windows_Storage_ISystemProperties);

        /// <summary>
        /// This and the other string properties return the value of a fresh native call on every
        /// read.
        /// </summary>
        public static string Author => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Author(_objRef_global__Windows_Storage_ISystemProperties);

        public static string Comment => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Comment(_objRef_global__Windows_Storage_ISystemProperties);

        public static global::Windows.Storage.SystemGPSProperties GPS => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_GPS(_objRef_global__Windows_Storage_ISystemProperties);

        public static global::Windows.Storage.SystemImageProperties Image => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Image(_objRef_global__Windows_Storage_ISystemProperties);

        public static string ItemNameDisplay => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_ItemNameDisplay(_objRef_global__Windows_Storage_ISystemProperties);

        public static string Keywords => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Keywords(_objRef_global__Windows_Storage_ISystemProperties);

        public static global::Windows.Storage.SystemMediaProperties Media => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Media(_objRef_global__Windows_Storage_ISystemProperties);

        /// <summary>
        /// A new call happens on every read. Compare results with ==, which matches native
        /// pointers, rather than by managed reference identity.
        /// </summary>
        public static global::Windows.Storage.SystemMusicProperties Music => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Music(_objRef_global__Windows_Storage_ISystemProperties);

        /// <summary>
        /// Like Music, compare the returned wrapper by value equality, since reference identity
        /// across reads is not assured here.
        /// </summary>
        public static global::Windows.Storage.SystemPhotoProperties Photo => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Photo(_objRef_global__Windows_Storage_ISystemProperties);

        public static string Rating => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Rating(_objRef_global__Windows_Storage_ISystemProperties);

        public static string Title => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Title(_objRef_global__Windows_Storage_ISystemProperties);

        /// <summary>
        /// The last property forwarded through the shared factory interface reference.
        /// </summary>
        public static global::Windows.Storage.SystemVideoProperties Video => global::ABI.Windows.Storage.ISystemPropertiesMethods.get_Video(_objRef_global__Windows_Storage_ISystemProperties);
    }
}
namespace Windows.Storage
{
    /// <summary>
    /// Wraps the native video-properties object with the same reference, equality, caching and
    /// query-interface handling as the music and photo wrappers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemVideoProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemVideoProperties))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class SystemVideoProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.SystemVideoProperties>
    {
        /// <summary>
        /// Set once in the constructor. It is the target of every video property call.
        /// </summary>
        private WinRT.IObjectReference _inner;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemVideoProperties => _inner;
        private global::Windows.Storage.ISystemVideoProperties _default => null;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// A zero pointer gives null. Any other pointer is marshaled into a wrapper.
        /// </summary>
        public static unsafe global::Windows.Storage.SystemVideoProperties FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.SystemVideoProperties>.FromAbi(thisPtr);
        internal SystemVideoProperties(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the video-properties interface by the helper type's IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemVideoProperties))));
        }

        /// <summary>
        /// Equality means the same native interface pointer. Two nulls are equal, because each
        /// counts as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.SystemVideoProperties x, global::Windows.Storage.SystemVideoProperties y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Storage.SystemVideoProperties x, global::Windows.Storage.SystemVideoProperties y) => !(x == y);
        public bool Equals(Windows.Storage.SystemVideoProperties other) => this == other;

        public override bool Equals(object obj) => obj is global::Windows.Storage.SystemVideoProperties that && this == that;

        /// <summary>
        /// Hashes the same pointer compared by ==, so equal wrappers collide as they must.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first CompareExchange wins. Every caller returns the dictionary that was published.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default); return _queryInterfaceCache; }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same lazy, race-tolerant creation for the extra type data.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// This and the other video properties call the native object on each read and return its
        /// string unchanged.
        /// </summary>
        public string Director => global::ABI.Windows.Storage.ISystemVideoPropertiesMethods.get_Director(_objRef_global__Windows_Storage_ISystemVideoProperties);

        public string FrameHeight => global::ABI.Windows.Storage.ISystemVideoPropertiesMethods.get_FrameHeight(_objRef_global__Windows_Storage_ISystemVideoProperties);

        public string FrameWidth => global::ABI.Windows.Storage.ISystemVideoPropertiesMethods.get_FrameWidth(_objRef_global__Windows_Storage_ISystemVideoProperties);

        public string Orientation => global::ABI.Windows.Storage.ISystemVideoPropertiesMethods.get_Orientation(_objRef_global__Windows_Storage_ISystemVideoProperties);

        public string TotalBitrate => global::ABI.Windows.Storage.ISystemVideoPropertiesMethods.get_TotalBitrate(_objRef_global__Windows_Storage_ISystemVideoProperties);

        // Overridable interfaces defined on this type.
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No interfaces are overridable, so this check never declines an IID.
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Gives the out pointer a defined value before any early return.
            ppv = default;
            // IInspectable is always left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // The wrapped object answers every other IID. A non-negative HRESULT gives Handled,
            // and a failure gives NotHandled.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
