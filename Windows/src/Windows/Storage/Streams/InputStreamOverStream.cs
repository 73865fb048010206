/*
 * Wraps a native Windows Runtime input stream so managed code can read from it through
 * IInputStream and release it through IDisposable. ReadAsync forwards to the ABI helper using
 * _inner, which the internal constructor has already cast to IInputStream. Instances come either
 * from that constructor or from FromAbi for a raw pointer. Equality and hashing compare native
 * pointers, and the IDisposable wrapper and interop caches are created lazily and published with
 * Interlocked.CompareExchange.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.InputStreamOverStream))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IInputStream))]
    internal sealed unsafe partial class InputStreamOverStream :
        global::Windows.Storage.Streams.IInputStream,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Storage.Streams.InputStreamOverStream>
    {
        /// <summary>
        /// Native reference cast to IInputStream; reading, disposal, equality and interface queries
        /// all work through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Creates the single-interface IDisposable wrapper; if another thread stored one first,
        /// CompareExchange keeps that one and this call returns it, discarding its own.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Alias for _inner, since the constructor has already queried for IInputStream.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.Storage.Streams.IInputStream? _default => null;

        /// <summary>
        /// Returns null for a zero pointer instead of wrapping it.
        /// </summary>
        public static InputStreamOverStream FromAbi(nint thisPtr) =>
            thisPtr == default ? null : global::WinRT.MarshalInspectable<Windows.Storage.Streams.InputStreamOverStream>.FromAbi(thisPtr);
        internal InputStreamOverStream(global::WinRT.IObjectReference objRef)
        {
            // Keeps only the IInputStream view of the supplied reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IInputStream))));
        }

        /// <summary>
        /// Null operands become pointer 0 before comparing, so null == null is true, and two live
        /// wrappers are equal only when both wrap the same native pointer.
        /// </summary>
        public static bool operator ==(InputStreamOverStream x, InputStreamOverStream y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(InputStreamOverStream x, InputStreamOverStream y) => !(x == y);
        public bool Equals(InputStreamOverStream other) => this == other;
        public override bool Equals(object obj) => obj is InputStreamOverStream that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Returns the dictionary installed by whichever thread won; the read after ?? covers the
        /// case where this call's own dictionary was stored.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes buffer, count and options unchanged to the ABI ReadAsync; the returned operation
        /// yields an IBuffer and reports progress as a uint.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => this.ReadAsync(buffer, count, options);
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        
        /// <summary>
        /// Releases the stream through the lazily built IDisposable wrapper, which is created on
        /// the first Dispose call.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Fixed at false, so no IID is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed so that a NotHandled result never carries a stale pointer.
            ppv = default;
            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from the native query maps to NotHandled; success returns Handled
            // with ppv set to the native interface.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
