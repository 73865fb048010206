/*
 * Wraps a native file-save picker UI object so managed code can propose a file name, read the
 * current name, allowed types and settings identifier, get and set the title, and subscribe to the
 * FileNameChanged and TargetFileRequested events. The constructor narrows the given reference to
 * the save-picker interface and stores it in _inner. Each member forwards to a static ABI helper
 * with that reference. Managed state is limited to that reference and two lazily built caches.
 * Equality goes by native pointer, and interface queries are passed on to the native object.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.FileSavePickerUI))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IFileSavePickerUI))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FileSavePickerUI :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<FileSavePickerUI>
    {
        /// <summary>
        /// Narrowed save-picker reference; every forwarded call and the identity pointer read from
        /// it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer used as identity by the equality operators and the hash code.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI => _inner;
        private global::Windows.Storage.Pickers.Provider.IFileSavePickerUI? _default => null;
        /// <summary>
        /// A zero pointer returns null; any other pointer is marshaled into a managed wrapper.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.FileSavePickerUI? FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.FileSavePickerUI>.FromAbi(thisPtr);
        internal FileSavePickerUI(global::WinRT.IObjectReference objRef)
        {
            // Obtains the save-picker interface from the given reference by the IID of its helper
            // type before any member can use it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Storage.Pickers.Provider.IFileSavePickerUI))));
        }
        public static bool operator ==(FileSavePickerUI x, FileSavePickerUI y)
        {
            // Null operands become a zero pointer, so null equals null and never equals a live
            // wrapper; for example, pointers 0x20 and 0x20 give true even for two different
            // wrapper objects.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(FileSavePickerUI x, FileSavePickerUI y) => !(x == y);
        public bool Equals(FileSavePickerUI? other) => this == other;
        public override bool Equals(object? obj) => obj is FileSavePickerUI other && this == other;
        /// <summary>
        /// Matches the equality operators by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only while the field is still null; a racing thread's
            // dictionary is dropped, and both threads return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Checks the field first so the interlocked path runs only until the cache exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> MakeAdditionalTypeData()
        {
            // Same publish-once step, for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.SetFileNameResult TrySetFileName(global::System.String value)
        {
            // The outcome comes back as the SetFileNameResult from the native call; the wrapper
            // does no checks of its own on value.
            return ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.TrySetFileName(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, value);
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::System.Object> FileNameChanged
        {
            // This event's argument is typed as a plain object. As with the other event, Item1 of
            // the returned pair subscribes the handler and Item2 unsubscribes it.
            add => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.Get_FileNameChanged(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, this).Item1(value);
            remove => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.Get_FileNameChanged(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, this).Item2(value);
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Pickers.Provider.FileSavePickerUI, global::Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs> TargetFileRequested
        {
            // The helper builds the add and remove delegates from the reference and this wrapper;
            // add uses Item1 and remove uses Item2.
            add => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.Get_TargetFileRequested(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, this).Item1(value);
            remove => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.Get_TargetFileRequested(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, this).Item2(value);
        }
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> AllowedFileTypes
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.get_AllowedFileTypes(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI);
        }
        public global::System.String FileName
        {
            // Read-only here; the name is proposed through TrySetFileName instead.
            get => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.get_FileName(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI);
        }
        public global::System.String SettingsIdentifier
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.get_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI);
        }
        public global::System.String Title
        {
            get => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.get_Title(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI);
            // Title is the only property of this wrapper with a setter.
            set => ABI.Windows.Storage.Pickers.Provider.IFileSavePickerUIMethods.set_Title(_objRef_global__Windows_Storage_Pickers_Provider_IFileSavePickerUI, value);
        }
        /// <summary>
        /// Always false, so IInspectable is the only interface handed back to the runtime without
        /// asking the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable requests get NotHandled with ppv left at zero.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means ppv now holds the interface from the native object; any
            // failure falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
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
