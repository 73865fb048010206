using WinRT;

#pragma warning disable CS0169

namespace Windows.Storage.Streams
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Streams.RandomAccessStreamReference))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRandomAccessStreamReference))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    internal sealed class RandomAccessStreamReference : IRandomAccessStreamReference, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RandomAccessStreamReference>
    {
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference => _inner;
        private volatile static global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics, global::WinRT.ActivationFactory<RandomAccessStreamReference>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IRandomAccessStreamReferenceStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics => ___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics ?? Make___objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private IRandomAccessStreamReference _default => null;
        public static I As<I>() => global::WinRT.ActivationFactory<RandomAccessStreamReference>.AsInterface<I>();
        public static RandomAccessStreamReference CreateFromFile(global::Windows.Storage.IStorageFile file) => ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceStaticsMethods.CreateFromFile(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics, file);
        public static RandomAccessStreamReference CreateFromUri(global::System.Uri uri) => ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceStaticsMethods.CreateFromUri(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics, uri);
        public static RandomAccessStreamReference CreateFromStream(global::Windows.Storage.Streams.IRandomAccessStream stream) => ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceStaticsMethods.CreateFromStream(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReferenceStatics, stream);
        public static RandomAccessStreamReference FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<RandomAccessStreamReference>.FromAbi(thisPtr);
        }
        internal RandomAccessStreamReference(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IRandomAccessStreamReference).GetHelperType()));
        }
        public static bool operator ==(RandomAccessStreamReference x, RandomAccessStreamReference y)
        {
            return (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        }
        public static bool operator !=(RandomAccessStreamReference x, RandomAccessStreamReference y)
        {
            return !(x == y);
        }
        public bool Equals(RandomAccessStreamReference other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is RandomAccessStreamReference that && this == that;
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

        public global::Windows.Foundation.IAsyncOperation<IRandomAccessStreamWithContentType> OpenReadAsync() => ABI.Windows.Storage.Streams.IRandomAccessStreamReferenceMethods.OpenReadAsync(_objRef_global__Windows_Storage_Streams_IRandomAccessStreamReference);
        global::Windows.Foundation.IAsyncOperation<IRandomAccessStreamWithContentType> Windows.Storage.Streams.IRandomAccessStreamReference.OpenReadAsync() => OpenReadAsync();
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
