using WinRT;

#pragma warning disable CS0169

namespace Windows.Storage.Streams
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Streams.RandomAccessStreamOverStream))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRandomAccessStream))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    internal sealed partial class RandomAccessStreamOverStream : IRandomAccessStream, global::System.IDisposable, IInputStream, IOutputStream, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RandomAccessStreamOverStream>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStream => _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IOutputStream;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IOutputStream()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IOutputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IOutputStream).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IOutputStream;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => ___objRef_global__Windows_Storage_Streams_IOutputStream ?? Make___objRef_global__Windows_Storage_Streams_IOutputStream();
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IInputStream;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IInputStream()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IInputStream, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IInputStream).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IInputStream;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream => ___objRef_global__Windows_Storage_Streams_IInputStream ?? Make___objRef_global__Windows_Storage_Streams_IInputStream();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private IRandomAccessStream _default => null;
        public static RandomAccessStreamOverStream FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<RandomAccessStreamOverStream>.FromAbi(thisPtr);
        }
        internal RandomAccessStreamOverStream(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IRandomAccessStream).GetHelperType()));
        }
        public static bool operator ==(RandomAccessStreamOverStream x, RandomAccessStreamOverStream y)
        {
            return (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        }
        public static bool operator !=(RandomAccessStreamOverStream x, RandomAccessStreamOverStream y)
        {
            return !(x == y);
        }
        public bool Equals(RandomAccessStreamOverStream other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is RandomAccessStreamOverStream that && this == that;
        }

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache { get => _queryInterfaceCache ?? MakeQueryInterfaceCache(); }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData { get => _additionalTypeData ?? MakeAdditionalTypeData(); }

        public IInputStream GetInputStreamAt(ulong position) => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetInputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        IInputStream Windows.Storage.Streams.IRandomAccessStream.GetInputStreamAt(ulong position) => GetInputStreamAt(position);
        public IOutputStream GetOutputStreamAt(ulong position) => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.GetOutputStreamAt(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        IOutputStream Windows.Storage.Streams.IRandomAccessStream.GetOutputStreamAt(ulong position) => GetOutputStreamAt(position);
        public void Seek(ulong position) => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.Seek(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, position);
        void Windows.Storage.Streams.IRandomAccessStream.Seek(ulong position) => Seek(position);
        public IRandomAccessStream CloneStream() => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.CloneStream(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        IRandomAccessStream Windows.Storage.Streams.IRandomAccessStream.CloneStream() => CloneStream();
        bool Windows.Storage.Streams.IRandomAccessStream.CanRead => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        bool Windows.Storage.Streams.IRandomAccessStream.CanWrite => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong Windows.Storage.Streams.IRandomAccessStream.Position => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        ulong Windows.Storage.Streams.IRandomAccessStream.Size { get => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer) => WriteAsync(buffer);
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        global::Windows.Foundation.IAsyncOperation<bool> Windows.Storage.Streams.IOutputStream.FlushAsync() => FlushAsync();
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose() => AsInternal(default).Dispose();
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options) => ReadAsync(buffer, count, options);
        public bool CanRead => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanRead(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public bool CanWrite => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_CanWrite(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public ulong Position => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Position(_objRef_global__Windows_Storage_Streams_IRandomAccessStream);
        public ulong Size { get => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.get_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream); set => ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.set_Size(_objRef_global__Windows_Storage_Streams_IRandomAccessStream, value); }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            if (hr >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
