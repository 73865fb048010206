/*
 * Wraps native Windows Runtime image and music property objects as .NET classes, one class per
 * kind, each holding a reference to the native property interface in _inner. FromAbi or the
 * internal constructor produces a wrapper, and the constructor narrows the supplied reference to
 * the class's own property interface. Every typed getter or setter is a direct call through that
 * reference to the ABI helper methods, and no value is kept on the managed side. The retrieve and
 * save methods go through a second interface reference, which is queried from the native object on
 * first use and then kept. Equality and hashing compare the native interface pointer, and the
 * interop caches that IWinRTObject needs are created lazily and shared across threads.
 */
namespace Windows.Storage.FileProperties
{
    /// <summary>
    /// Managed wrapper for a native image property object. It implements
    /// IStorageItemExtraProperties for property access by name and exposes image fields such as
    /// size, camera data and rating. IDynamicInterfaceCastable lets casts to interfaces not listed
    /// here be resolved at run time, and ICustomQueryInterface answers COM queries on its behalf.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.FileProperties.ImageProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IImageProperties))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed unsafe class ImageProperties : global::Windows.Storage.FileProperties.IStorageItemExtraProperties, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.FileProperties.ImageProperties>
    {
        /// <summary>
        /// A zero pointer maps straight to null without touching the marshaler; any other pointer
        /// is handed to MarshalInspectable to obtain a managed ImageProperties for it.
        /// </summary>
        public static global::Windows.Storage.FileProperties.ImageProperties FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.FileProperties.ImageProperties>.FromAbi(thisPtr);
        internal ImageProperties(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the interface whose IID comes from IImageProperties'
            // helper type. This makes _inner point at the image-properties interface rather than
            // whatever interface objRef held, and the typed properties and identity checks all use
            // that pointer.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IImageProperties))));
        }
        /// <summary>
        /// Identity is the native interface pointer, so two wrappers around the same pointer
        /// compare equal. Null maps to pointer 0, which makes null == null true and null against a
        /// wrapper with a nonzero pointer false.
        /// </summary>
        public static bool operator ==(ImageProperties x, ImageProperties y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(ImageProperties x, ImageProperties y) => !(x == y);
        public bool Equals(ImageProperties other) => this == other;
        public override bool Equals(object obj) => obj is ImageProperties other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers produce equal hashes,
        /// as dictionary keys require.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that the native object can be unwrapped and hands back _inner as that object;
        /// the IWinRTObject members rely on this reference for further interface queries.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Cache of interface references keyed by managed type; it stays null until
        /// QueryInterfaceCache is first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange installs the new dictionary only while the field is still null. On
        /// success it returns null, so the ?? reads back the installed instance. A thread that lost
        /// the race gets the winner's dictionary instead, so every caller shares one cache and the
        /// spare one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data store for the interop layer, created lazily with the same race-tolerant
        /// pattern as the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Requests the named properties through the IStorageItemExtraProperties reference, not
        /// through _inner, so the first call creates that reference. The returned operation yields
        /// a dictionary from property name to value.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.RetrievePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToRetrieve);
        /// <summary>
        /// Explicit interface member that forwards to the public method, so both call paths share
        /// one implementation.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> global::Windows.Storage.FileProperties.IStorageItemExtraProperties.RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => RetrievePropertiesAsync(propertiesToRetrieve);
        /// <summary>
        /// Sends the given name/value pairs through the extra-properties interface and returns an
        /// action that completes asynchronously.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToSave);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => SavePropertiesAsync(propertiesToSave);
        /// <summary>
        /// Overload with no pairs; it issues the save call on the same extra-properties reference
        /// without passing new values.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync() => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync() => SavePropertiesAsync();
        /// <summary>
        /// Read-write string field. Each get and each set is a separate native call on the
        /// image-properties reference, and nothing is stored in this wrapper between calls.
        /// </summary>
        public string CameraManufacturer
        {
            get => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_CameraManufacturer(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
            set => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.set_CameraManufacturer(_objRef_global__Windows_Storage_FileProperties_IImageProperties, value);
        }
        public string CameraModel
        {
            get => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_CameraModel(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
            set => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.set_CameraModel(_objRef_global__Windows_Storage_FileProperties_IImageProperties, value);
        }
        /// <summary>
        /// Read and written straight through the native reference like the other fields, with no
        /// managed copy of the timestamp.
        /// </summary>
        public global::System.DateTimeOffset DateTaken
        {
            get => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_DateTaken(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
            set => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.set_DateTaken(_objRef_global__Windows_Storage_FileProperties_IImageProperties, value);
        }
        /// <summary>
        /// Only a getter exists, so Height and Width can be read but not changed through this
        /// wrapper.
        /// </summary>
        public uint Height => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Height(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        /// <summary>
        /// Keywords comes back as a mutable IList, while PeopleNames is an IReadOnlyList. Each read
        /// fetches the list again from the native object.
        /// </summary>
        public global::System.Collections.Generic.IList<string> Keywords => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Keywords(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        /// <summary>
        /// Nullable coordinates: null is a possible result, so callers must check HasValue before
        /// using the number.
        /// </summary>
        public double? Latitude => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Latitude(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        public double? Longitude => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Longitude(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        /// <summary>
        /// Read-only here and returned as the PhotoOrientation enumeration.
        /// </summary>
        public global::Windows.Storage.FileProperties.PhotoOrientation Orientation => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Orientation(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        public global::System.Collections.Generic.IReadOnlyList<string> PeopleNames => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_PeopleNames(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        /// <summary>
        /// Rating is a uint with a setter; the wrapper performs no range check, so any limits are
        /// left to the native side.
        /// </summary>
        public uint Rating
        {
            get => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Rating(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
            set => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.set_Rating(_objRef_global__Windows_Storage_FileProperties_IImageProperties, value);
        }
        public string Title
        {
            get => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Title(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
            set => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.set_Title(_objRef_global__Windows_Storage_FileProperties_IImageProperties, value);
        }
        public uint Width => global::ABI.Windows.Storage.FileProperties.IImagePropertiesMethods.get_Width(_objRef_global__Windows_Storage_FileProperties_IImageProperties);
        /// <summary>
        /// Returns false for every IID, so no interface counts as overridden and the first test in
        /// GetInterface reduces to the IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) =>
            false;
        /// <summary>
        /// Answers COM queries made against this wrapper. ppv is cleared first so it is assigned on
        /// every path. IInspectable is left NotHandled so the runtime supplies its own, and any
        /// other IID is forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success; ppv then holds
            // the native interface pointer and the query is reported as handled. A negative result
            // falls through to NotHandled, so the runtime's default lookup continues.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Native image-properties reference set once in the constructor. It serves as
        /// NativeObject, as the source of ThisPtr and as the target of every typed property.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer read from _inner; equality, inequality and GetHashCode all depend
        /// on it.
        /// </summary>
        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        /// <summary>
        /// Holds the IStorageItemExtraProperties reference once it has been queried; it is null
        /// until the first retrieve or save call.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        /// <summary>
        /// Queries the native object for IStorageItemExtraProperties and stores the result only if
        /// the field is still null. When two threads race, the one whose reference was not stored
        /// returns the stored one, so all later calls use a single reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IStorageItemExtraProperties)))), null) ?? ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties => ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties ?? Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties();
        /// <summary>
        /// Resolves to _inner, so the typed image properties use the reference obtained in the
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IImageProperties => _inner ?? (global::WinRT.IObjectReference)null;
        private global::Windows.Storage.FileProperties.IImageProperties _default => null;
    }
}

namespace Windows.Storage.FileProperties
{
    /// <summary>
    /// Managed wrapper for a native music property object, built on the same pattern as
    /// ImageProperties. It adds track fields such as album, artists, duration and year, and keeps
    /// the same identity, caching and query handling.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.FileProperties.MusicProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IMusicProperties))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed unsafe class MusicProperties : global::Windows.Storage.FileProperties.IStorageItemExtraProperties, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.FileProperties.MusicProperties>
    {
        /// <summary>
        /// A zero pointer yields null; any other pointer goes to MarshalInspectable to get a
        /// managed MusicProperties.
        /// </summary>
        public static global::Windows.Storage.FileProperties.MusicProperties FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.FileProperties.MusicProperties>.FromAbi(thisPtr);
        internal MusicProperties(global::WinRT.IObjectReference objRef)
        {
            // Narrows the incoming reference to the IMusicProperties interface, identified by the
            // IID of its helper type, so the music fields and identity checks use that pointer.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMusicProperties))));
        }
        /// <summary>
        /// Compares native interface pointers, with null treated as 0. A null and a non-null
        /// wrapper are therefore unequal, and two nulls are equal.
        /// </summary>
        public static bool operator ==(MusicProperties x, MusicProperties y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(MusicProperties x, MusicProperties y) => !(x == y);
        public bool Equals(MusicProperties other) => this == other;
        public override bool Equals(object obj) => obj is MusicProperties other && this == other;
        /// <summary>
        /// Uses the same pointer as equality, keeping hash codes consistent for wrappers that
        /// compare equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// First-use creation of the interface cache. The CompareExchange against null lets one
        /// thread's dictionary win, and every caller then reads that same instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same lazy, race-tolerant creation for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Property lookup by name goes through the lazily created IStorageItemExtraProperties
        /// reference rather than the music-properties one.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.RetrievePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToRetrieve);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> global::Windows.Storage.FileProperties.IStorageItemExtraProperties.RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => RetrievePropertiesAsync(propertiesToRetrieve);
        /// <summary>
        /// Saves the supplied name/value pairs through the extra-properties reference; the returned
        /// action completes asynchronously.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToSave);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => SavePropertiesAsync(propertiesToSave);
        /// <summary>
        /// Parameterless save overload, routed through the same extra-properties reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync() => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties);
        global::Windows.Foundation.IAsyncAction global::Windows.Storage.FileProperties.IStorageItemExtraProperties.SavePropertiesAsync() => SavePropertiesAsync();
        /// <summary>
        /// String fields such as Album read and write the native object directly on each access,
        /// with no managed caching.
        /// </summary>
        public string Album
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Album(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Album(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        public string AlbumArtist
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_AlbumArtist(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_AlbumArtist(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        public string Artist
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Artist(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Artist(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        /// <summary>
        /// Bitrate has only a getter and cannot be set through this wrapper.
        /// </summary>
        public uint Bitrate => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Bitrate(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        /// <summary>
        /// Composers, Conductors, Genre, Producers and Writers are returned as IList values fetched
        /// anew from the native object on every read.
        /// </summary>
        public global::System.Collections.Generic.IList<string> Composers => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Composers(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        public global::System.Collections.Generic.IList<string> Conductors => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Conductors(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        /// <summary>
        /// Duration is read-only and returned as a TimeSpan.
        /// </summary>
        public global::System.TimeSpan Duration => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Duration(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        public global::System.Collections.Generic.IList<string> Genre => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Genre(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        public global::System.Collections.Generic.IList<string> Producers => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Producers(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        public string Publisher
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Publisher(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Publisher(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        /// <summary>
        /// Rating accepts any uint here; no range is enforced in the wrapper.
        /// </summary>
        public uint Rating
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Rating(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Rating(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        public string Subtitle
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Subtitle(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Subtitle(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        public string Title
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Title(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Title(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        /// <summary>
        /// TrackNumber and Year are read-write uint fields that pass values straight to the native
        /// setter.
        /// </summary>
        public uint TrackNumber
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_TrackNumber(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_TrackNumber(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        public global::System.Collections.Generic.IList<string> Writers => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Writers(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
        public uint Year
        {
            get => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.get_Year(_objRef_global__Windows_Storage_FileProperties_IMusicProperties);
            set => global::ABI.Windows.Storage.FileProperties.IMusicPropertiesMethods.set_Year(_objRef_global__Windows_Storage_FileProperties_IMusicProperties, value);
        }
        /// <summary>
        /// Returns false for every IID, leaving only the IInspectable test in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) =>
            false;
        /// <summary>
        /// COM query handler. It leaves IInspectable to the runtime and forwards every other IID to
        /// the native music object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv; otherwise the runtime continues its own lookup.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Native music-properties reference assigned once in the constructor. It backs
        /// NativeObject, ThisPtr and every typed property.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        /// <summary>
        /// Lazily queries IStorageItemExtraProperties from the native object and publishes it only
        /// if no other thread already has; losers return the stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, (((global::WinRT.IWinRTObject)this).NativeObject).As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.FileProperties.IStorageItemExtraProperties)))), null) ?? ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties => ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties ?? Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties();
        /// <summary>
        /// Resolves to _inner, so the music fields use the reference obtained in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IMusicProperties => _inner ?? (global::WinRT.IObjectReference)null;
        private global::Windows.Storage.FileProperties.IMusicProperties _default => null;
    }
}
