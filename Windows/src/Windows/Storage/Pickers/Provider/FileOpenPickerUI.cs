/*
 * Wraps a native file-open picker UI object so managed code can add, remove and look up files,
 * read the picker's allowed types, selection mode and settings identifier, get and set its title,
 * and subscribe to its Closing and FileRemoved events. The constructor narrows the given object
 * reference to the picker interface once and stores it in _inner. Every member then forwards to a
 * static ABI helper with that reference, so the only managed state is that reference and two
 * caches built lazily on first use. Equality and hashing go by the native interface pointer, so
 * two wrappers around the same native object compare equal. Interface queries from the interop
 * layer are answered by asking the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code due to BOOL constants
#pragma warning disable 0219 // Variable assigned but never used.
#pragma warning disable 0414 // Private field assigned but not used.
#pragma warning disable 0649 // Field is never assigned to
#nullable enable
namespace Windows.Storage.Pickers.Provider
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.FileOpenPickerUI))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IFileOpenPickerUI))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FileOpenPickerUI :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<FileOpenPickerUI>
    {
        /// <summary>
        /// Reference to the native object, already narrowed to the picker interface; every
        /// forwarded call and the identity pointer read from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for identity: the equality operators and the hash code compare this
        /// value, not managed object references.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI => _inner;
        private global::Windows.Storage.Pickers.Provider.IFileOpenPickerUI? _default => null;
        /// <summary>
        /// A zero pointer yields null without calling the marshaler; any other pointer is handed to
        /// MarshalInspectable to produce the managed wrapper.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.FileOpenPickerUI? FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.FileOpenPickerUI>.FromAbi(thisPtr);
        internal FileOpenPickerUI(global::WinRT.IObjectReference objRef)
        {
            // Asks the incoming reference for the interface whose IID comes from the picker
            // interface's helper type, so later calls go through that interface rather than
            // whatever interface the caller held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Storage.Pickers.Provider.IFileOpenPickerUI))));
        }
        public static bool operator ==(FileOpenPickerUI x, FileOpenPickerUI y)
        {
            // A null operand counts as a zero pointer, so two nulls are equal and a null never
            // equals a live wrapper; for example, x null and y at pointer 0x10 gives 0 == 0x10,
            // which is false.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(FileOpenPickerUI x, FileOpenPickerUI y) => !(x == y);
        public bool Equals(FileOpenPickerUI? other) => this == other;
        /// <summary>
        /// Any object that is not a FileOpenPickerUI, null included, is unequal; otherwise the
        /// pointer comparison decides.
        /// </summary>
        public override bool Equals(object? obj) => obj is FileOpenPickerUI other && this == other;
        /// <summary>
        /// Hashes the same pointer that the equality operators compare, so wrappers that are equal
        /// also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Left null until first use; volatile so that a thread that reads a non-null value also
        /// sees the fully published dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. When two threads race,
            // one dictionary wins and the other is dropped, and both callers return the winner by
            // re-reading the field.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Checks the field first so that the allocation and the interlocked step happen only while
        /// the cache is still unset.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query-interface cache, here for per-type data keyed
            // by runtime type handle.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.AddFileResult AddFile(global::System.String id, global::Windows.Storage.IStorageFile file)
        {
            // Forwards to the ABI helper with the narrowed reference; the AddFileResult comes
            // straight from the native call, with no checks on id or file here.
            return ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.AddFile(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, id, file);
        }
        public void RemoveFile(global::System.String id)
        {
            ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.RemoveFile(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, id);
        }
        public global::System.Boolean ContainsFile(global::System.String id)
        {
            return ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.ContainsFile(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, id);
        }
        public global::System.Boolean CanAddFile(global::Windows.Storage.IStorageFile file)
        {
            return ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.CanAddFile(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, file);
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileOpenPickerUI, global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs> Closing
        {
            // The helper returns a pair of delegates for this event, built from the reference and
            // this wrapper. Item1 subscribes the handler, and the remove accessor uses Item2 to
            // unsubscribe it.
            add => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.Get_Closing(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, this).Item1(value);
            remove => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.Get_Closing(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, this).Item2(value);
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileOpenPickerUI, global::Windows.Storage.Pickers.Provider.FileRemovedEventArgs> FileRemoved
        {
            add => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.Get_FileRemoved(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, this).Item1(value);
            remove => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.Get_FileRemoved(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, this).Item2(value);
        }
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> AllowedFileTypes
        {
            // Each read goes to the native object; nothing is cached on the managed side.
            get => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.get_AllowedFileTypes(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI);
        }
        public global::Windows.Storage.Pickers.Provider.FileSelectionMode SelectionMode
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.get_SelectionMode(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI);
        }
        public global::System.String SettingsIdentifier
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.get_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI);
        }
        public global::System.String Title
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.get_Title(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI);
            // Title is the only property this wrapper lets callers write; the others are
            // read-only.
            set => ABI.Windows.Storage.Pickers.Provider.IFileOpenPickerUIMethods.set_Title(_objRef_global__Windows_Storage_Pickers_Provider_IFileOpenPickerUI, value);
        }
        /// <summary>
        /// Always false, so in the query below IInspectable is the only interface left to the
        /// runtime without asking the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigns the out pointer first so that it is set before any return.
            ppv = default;
            // Requests for IInspectable are returned as NotHandled, leaving them to the runtime's
            // default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface,
            // and ppv holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failing HRESULT returns NotHandled, so the runtime carries on with its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0219
#pragma warning restore 0162
#pragma warning restore 0414
#pragma warning restore 0649
#nullable restore
