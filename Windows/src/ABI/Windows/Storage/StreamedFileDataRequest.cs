/*
 * Wraps a native Windows Runtime streamed-file data request so callers can write data to it as an
 * output stream, flush it, fail it with a failure mode, or dispose it. The constructor narrows the
 * incoming reference to the output stream interface and stores it in _inner, which serves
 * WriteAsync, FlushAsync, equality and native-object lookups. The data-request interface needed by
 * FailAndClose is not fetched up front. It is queried from the native object on the first
 * FailAndClose call and then cached. That reference, the IDisposable wrapper and both bookkeeping
 * dictionaries are each created once through a compare-exchange, so racing threads share whichever
 * instance was stored first.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using WinRT;
using WinRT.Interop;
using static ABI.Windows.Storage.IStreamedFileDataRequestMethods;
using static ABI.Windows.Storage.Streams.IOutputStreamMethods;
using Windows.Storage.Streams;
using Windows.Foundation.Collections;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'X' is unsupported on: 'ios', 'maccatalyst', 'tvos'
#pragma warning disable CA1416 // Validate platform compatibility
namespace ABI.Windows.Storage
{
}
namespace Windows.Storage
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StreamedFileDataRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IOutputStream))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StreamedFileDataRequest : global::Windows.Storage.Streams.IOutputStream, global::System.IDisposable, IStreamedFileDataRequest, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<StreamedFileDataRequest>
    {
        /// <summary>
        /// Holds the output stream interface, not the data-request interface. The two are kept
        /// apart, and only the second is obtained lazily.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Stays null until FailAndClose first needs the data-request interface. After that it
        /// holds the reference that won the first compare-exchange.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IStreamedFileDataRequest;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// NativeObject returns _inner, so both branches yield the output stream reference's
        /// pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // When two threads race, only the first wrapper is stored and the second is discarded.
            // The read that follows returns the stored one, so Dispose always reaches a single
            // wrapper.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// WriteAsync and FlushAsync use the constructor's reference directly, with no extra
        /// interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_IStreamedFileDataRequest()
        {
            // Asks the native object for the data-request interface, identified by the IID of that
            // interface's helper type. CompareExchange keeps the first result, and the return
            // reads the field, so a racing caller gets the stored reference rather than its own.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IStreamedFileDataRequest, ((IWinRTObject)this).NativeObject.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStreamedFileDataRequest)))), null);
            return ___objRef_global__Windows_Storage_IStreamedFileDataRequest;
        }
        /// <summary>
        /// Returns the cached reference when there is one. Otherwise it builds it, so only the
        /// first access pays for the interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStreamedFileDataRequest => ___objRef_global__Windows_Storage_IStreamedFileDataRequest ?? Make___objRef_global__Windows_Storage_IStreamedFileDataRequest();

        private global::Windows.Storage.Streams.IOutputStream _default => null;
        /// <summary>
        /// A zero pointer becomes null. Any other pointer is handed to MarshalInspectable to get a
        /// managed instance.
        /// </summary>
        public static global::Windows.Storage.StreamedFileDataRequest FromAbi(IntPtr thisPtr) => thisPtr != IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Storage.StreamedFileDataRequest>.FromAbi(thisPtr) : null;
        // Used by ABI.Windows.Storage.StreamedFileDataRequest.FromAbi
        internal StreamedFileDataRequest(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IOutputStream))));

        /// <summary>
        /// A null side counts as pointer zero. Wrappers over the same native output stream pointer
        /// are equal even when they are different managed objects.
        /// </summary>
        public static bool operator ==(StreamedFileDataRequest x, StreamedFileDataRequest y) => (x is not null ? x.ThisPtr : (IntPtr)0) == (y is not null ? y.ThisPtr : (IntPtr)0);
        public static bool operator !=(StreamedFileDataRequest x, StreamedFileDataRequest y) => !(x == y);
        public bool Equals(StreamedFileDataRequest other) => this == other;
        public override bool Equals(object obj) => obj is StreamedFileDataRequest other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Created on first access, and MakeQueryInterfaceCache makes sure only one dictionary
        /// survives a race.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Passes the buffer to the native output stream's WriteAsync. The returned operation has
        /// both a uint result and uint progress values.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        /// <summary>
        /// The explicit interface members forward to the public methods, so calls made through the
        /// interface and through the class reach the same code.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => WriteAsync(buffer);
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync() => FlushAsync();
        private global::System.IDisposable AsInternal(InterfaceTag<global:: System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Builds the IDisposable wrapper on the first call, then disposes through it.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// This is the only member that uses the lazily queried data-request interface, so its
        /// first call also performs that interface query.
        /// </summary>
        public void FailAndClose(global::Windows.Storage.StreamedFileFailureMode failureMode) => global::ABI.Windows.Storage.IStreamedFileDataRequestMethods.FailAndClose(_objRef_global__Windows_Storage_IStreamedFileDataRequest, failureMode);
        /// <summary>
        /// Calls through IStreamedFileDataRequest end up in the public FailAndClose, which passes
        /// failureMode on unchanged. IsOverridableInterface on the same line always returns false.
        /// </summary>
        void IStreamedFileDataRequest.FailAndClose(global::Windows.Storage.StreamedFileFailureMode failureMode) => FailAndClose(failureMode);        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable requests go to the runtime's default handling. Any other IID is tried on
        /// the native object through TryAs, and a non-negative HRESULT reports Handled with ppv
        /// set.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
        // Workaround since C# doesn't allow conversion operators to/from interfaces.
        private record struct InterfaceTag<I>(I Instance);
    }
}
#pragma warning restore CA1416 // Validate platform compatibility
