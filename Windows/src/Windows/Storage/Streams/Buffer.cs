/*
 * Wraps a native Windows Runtime buffer object so managed code can create one, read its Capacity,
 * and read or change its Length. A new instance is built through a nested factory, which turns the
 * capacity into a raw native pointer. The constructor wraps that pointer into the object reference
 * held in _inner. Every instance member then forwards through _inner to ABI helper methods. Two
 * static helpers go through a separate statics interface that is cached on first use. Equality,
 * hashing and COM interface queries all work on the native pointer, not on the managed wrapper.
 */
#pragma warning disable CS0108 // hides inherited member

namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.Buffer))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IBuffer))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class Buffer : global::Windows.Storage.Streams.IBuffer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.Streams.Buffer>
    {
    
        /// <summary>
        /// Object reference to the native IBuffer interface. Both properties and GetInterface reach
        /// the native object through it; both constructors set it and nothing shown reassigns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer used by equality, hashing and wrapper registration.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;	
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IBuffer => _inner;
        private global::Windows.Storage.Streams.IBuffer _default => null;
        /// <summary>
        /// Creates a new native buffer with the given capacity. The steps must run in this order:
        /// create, wrap, release the raw pointer, register, init.
        /// </summary>
        public Buffer(uint capacity)
        {
            // The factory returns a raw ABI pointer, not a managed object, so it must be wrapped
            // before the wrapper can use it.
            var ptr = _IBufferFactory.Instance.Create(capacity);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Disposing the raw pointer in finally runs whether or not wrapping succeeds; from
                // here on the wrapper works only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
    
            // Must follow the assignment of _inner, because ThisPtr reads _inner to get the
            // pointer this managed instance is registered under.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
    
        /// <summary>
        /// Returns an interface of this class's activation factory, not of any buffer instance.
        /// </summary>
        public static unsafe I As<I>() => global::WinRT.ActivationFactory<Buffer>.AsInterface<I>();
    
        /// <summary>
        /// Volatile so that a reference published by one thread is seen by other threads reading
        /// the cache.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IBufferStatics;
        /// <summary>
        /// CompareExchange against null keeps only the first stored reference. If threads A and B
        /// both find the cache empty and each build one, A's exchange stores its reference, B's
        /// exchange finds a non-null value and leaves it, and both return A's reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IBufferStatics() { global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IBufferStatics, global::WinRT.ActivationFactory<global::Windows.Storage.Streams.Buffer>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IBufferStatics)))), null); return ___objRef_global__Windows_Storage_Streams_IBufferStatics; }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IBufferStatics => ___objRef_global__Windows_Storage_Streams_IBufferStatics ?? Make___objRef_global__Windows_Storage_Streams_IBufferStatics();
        public static global::Windows.Storage.Streams.Buffer CreateCopyFromMemoryBuffer(global::Windows.Foundation.IMemoryBuffer input)
        {
            // The statics interface is fetched here on the first call of either static helper,
            // then reused.
            return global::ABI.Windows.Storage.Streams.IBufferStaticsMethods.CreateCopyFromMemoryBuffer(_objRef_global__Windows_Storage_Streams_IBufferStatics, input);
        }
    
        /// <summary>
        /// Works the other way from CreateCopyFromMemoryBuffer: it takes an existing IBuffer and
        /// returns a MemoryBuffer.
        /// </summary>
        public static global::Windows.Foundation.MemoryBuffer CreateMemoryBufferOverIBuffer(global::Windows.Storage.Streams.IBuffer input)
        {
            return global::ABI.Windows.Storage.Streams.IBufferStaticsMethods.CreateMemoryBufferOverIBuffer(_objRef_global__Windows_Storage_Streams_IBufferStatics, input);
        }

        /// <summary>
        /// A zero pointer yields null and never reaches the marshaler; any other pointer is turned
        /// into a managed Buffer.
        /// </summary>
        public static global::Windows.Storage.Streams.Buffer FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.Buffer>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing object reference by querying it for the IBuffer IID. Unlike the public
        /// constructor, it does not register the wrapper or call Init.
        /// </summary>
        internal Buffer(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IBuffer))));
        }

        /// <summary>
        /// Equality compares native pointers, not managed identity. Two distinct wrappers over
        /// pointer P are equal, and null maps to zero, so null == null is true.
        /// </summary>
        public static bool operator==(Buffer x, Buffer y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(Buffer x, Buffer y) => !(x == y);
        /// <summary>
        /// Both Equals overloads go through operator ==, so they agree with it. An object that is
        /// not a Buffer is always unequal.
        /// </summary>
        public bool Equals(Buffer other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is Buffer other)
            {
                return this == other;
            }
    
            return false;
        }
    
        /// <summary>
        /// The hash is taken from the same pointer that equality compares, so equal wrappers hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the same CompareExchange pattern as the statics cache: a dictionary built by a
        /// thread that loses the race is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Caches the interface references obtained through QueryInterface, created on first use.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Additional Type Data that is cached for the lifetime of the object.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        /// <summary>
        /// Gets the additional type data, created on first use.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The explicit IBuffer members and the public properties below call the same ABI helpers
        /// through _inner, so both routes read the same native state.
        /// </summary>
        uint global::Windows.Storage.Streams.IBuffer.Capacity
        {
            get => global::ABI.Windows.Storage.Streams.IBufferMethods.get_Capacity(_objRef_global__Windows_Storage_Streams_IBuffer);
        }

        uint global::Windows.Storage.Streams.IBuffer.Length
        {
            // The setter passes the value straight to the native object; this code does no range
            // check against Capacity first.
            get => global::ABI.Windows.Storage.Streams.IBufferMethods.get_Length(_objRef_global__Windows_Storage_Streams_IBuffer);            set => global::ABI.Windows.Storage.Streams.IBufferMethods.set_Length(_objRef_global__Windows_Storage_Streams_IBuffer, value);
        }

        /// <summary>
        /// Gets the <see cref='uint'/> Property.
        /// </summary>
        /// <remarks>
        /// Read-only.
        /// </remarks>
        public uint Capacity
        {
            get
            {
                return global::ABI.Windows.Storage.Streams.IBufferMethods.get_Capacity(_objRef_global__Windows_Storage_Streams_IBuffer);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref='uint'/> Property.
        /// </summary>
        public uint Length
        {
            get
            {
                return global::ABI.Windows.Storage.Streams.IBufferMethods.get_Length(_objRef_global__Windows_Storage_Streams_IBuffer);
            }

            set
            {
                global::ABI.Windows.Storage.Streams.IBufferMethods.set_Length(_objRef_global__Windows_Storage_Streams_IBuffer, value);
            }
        }
    
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can decline
        /// a request before the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface queries made on this managed object by asking the native object
        /// for the same IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the early NotHandled return hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are declined with NotHandled, which leaves them to the
            // runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success. On success,
            // ppv holds the interface pointer the native object returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    
        /// <summary>
        /// Holds the activation factory interface that the public constructor uses to create native
        /// buffers.
        /// </summary>
        internal sealed class _IBufferFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            public _IBufferFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::Windows.Storage.Streams.Buffer>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IBufferFactory))));
            }
    
            internal static _IBufferFactory Instance => _instance;
            /// <summary>
            /// Set by a static field initializer, so the factory interface is obtained once for the
            /// type and shared by every constructor call.
            /// </summary>
            private static global::Windows.Storage.Streams.Buffer._IBufferFactory _instance = new global::Windows.Storage.Streams.Buffer._IBufferFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() { global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null); return _queryInterfaceCache; }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Caches the interface references obtained through QueryInterface, created on first use.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Additional Type Data that is cached for the lifetime of the object.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
            /// <summary>
            /// Gets the additional type data, created on first use.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
