/*
 * Wraps a native file-removed event argument so a handler can read the Id of the removed file. The
 * constructor narrows the given reference to the event-args interface and stores it in _inner. Id
 * forwards to an ABI helper on every read. Identity comes from the native pointer, and the two
 * caches are built lazily on first use.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.FileRemovedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IFileRemovedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FileRemovedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<FileRemovedEventArgs>
    {
        /// <summary>
        /// Narrowed reference that both the Id getter and the identity pointer rely on.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IFileRemovedEventArgs => _inner;
        private global::Windows.Storage.Pickers.Provider.IFileRemovedEventArgs? _default => null;
        /// <summary>
        /// A zero pointer gives null directly; a non-zero pointer is turned into a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.FileRemovedEventArgs? FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.FileRemovedEventArgs>.FromAbi(thisPtr);
        internal FileRemovedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the event-args interface by the IID of its helper
            // type, so that Id is read through that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Storage.Pickers.Provider.IFileRemovedEventArgs))));
        }
        public static bool operator ==(FileRemovedEventArgs x, FileRemovedEventArgs y)
        {
            // Nulls map to a zero pointer, so two null operands are equal and a null never matches
            // a live wrapper.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(FileRemovedEventArgs x, FileRemovedEventArgs y) => !(x == y);
        public bool Equals(FileRemovedEventArgs? other) => this == other;
        public override bool Equals(object? obj) => obj is FileRemovedEventArgs other && this == other;
        /// <summary>
        /// Uses the same pointer as the equality operators, which keeps the hash consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful exchange publishes a dictionary; a thread that loses the
            // race drops its own and returns the one already stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> MakeAdditionalTypeData()
        {
            // Same publish-once step as above, for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        public global::System.String Id
        {
            // Read from the native object on each access; the string is not kept in the wrapper.
            get => ABI.Windows.Storage.Pickers.Provider.IFileRemovedEventArgsMethods.get_Id(_objRef_global__Windows_Storage_Pickers_Provider_IFileRemovedEventArgs);
        }
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is always false, so only IInspectable is handed back to the
            // runtime unasked.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the requested interface in
            // ppv; otherwise the runtime is told NotHandled.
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
