/*
 * Wraps a native Windows Runtime output stream so managed code can write and flush it through
 * IOutputStream and release it through IDisposable. WriteAsync and FlushAsync forward to ABI
 * helpers using _inner, which the internal constructor has already cast to IOutputStream. FromAbi
 * turns a raw pointer into a wrapper, or into null for a zero pointer. Equality and hashing follow
 * the native pointer, and the IDisposable wrapper and interop caches are built on demand and
 * published with Interlocked.CompareExchange.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.OutputStreamOverStream))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IOutputStream))]
    internal sealed unsafe partial class OutputStreamOverStream :
        global::Windows.Storage.Streams.IOutputStream,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Storage.Streams.OutputStreamOverStream>
    {
        /// <summary>
        /// Holds the IOutputStream view of the native object; every member reaches the native
        /// stream through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Builds an IDisposable-only wrapper over the native object; only the first wrapper stored
        /// survives a race, and every caller returns that stored instance.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Points at _inner directly because the constructor already obtained the IOutputStream
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Native pointer that both equality and GetHashCode rely on.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.Storage.Streams.IOutputStream? _default => null;

        /// <summary>
        /// Zero maps to null; other pointers go through MarshalInspectable.
        /// </summary>
        public static OutputStreamOverStream FromAbi(nint thisPtr) =>
            thisPtr == default ? null : global::WinRT.MarshalInspectable<Windows.Storage.Streams.OutputStreamOverStream>.FromAbi(thisPtr);
        internal OutputStreamOverStream(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the IOutputStream IID and keeps only that view.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IOutputStream))));
        }

        /// <summary>
        /// Each side is reduced to its native pointer, or 0 for null, so a null wrapper equals only
        /// another null, and two wrappers over the same pointer compare equal.
        /// </summary>
        public static bool operator ==(OutputStreamOverStream x, OutputStreamOverStream y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(OutputStreamOverStream x, OutputStreamOverStream y) => !(x == y);
        public bool Equals(OutputStreamOverStream other) => this == other;
        public override bool Equals(object obj) => obj is OutputStreamOverStream that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// When CompareExchange returns null this call's dictionary was stored, so the field is
        /// read back; otherwise the dictionary from the earlier winner is returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Hands the buffer unchanged to the ABI WriteAsync; the operation's result and progress
        /// are both uint values.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => this.WriteAsync(buffer);

        /// <summary>
        /// Forwards to the ABI FlushAsync, whose operation completes with a bool.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync() => this.FlushAsync();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        
        /// <summary>
        /// The IDisposable wrapper is created on the first call and reused for later ones.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only special case in
        /// GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Reset up front so NotHandled paths return a zero pointer.
            ppv = default;
            // Requests for IInspectable are declined so the runtime falls back to its default
            // handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are queried on the native object; an HRESULT below zero gives NotHandled,
            // anything else gives Handled with ppv filled in.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
