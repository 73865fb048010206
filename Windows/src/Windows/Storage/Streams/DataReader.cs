/*
 * Wraps a native Windows Runtime data reader, which decodes bytes, numbers, strings, GUIDs, dates
 * and time spans from a stream or buffer. A reader is made either from an input stream, through a
 * nested factory activated once, or from an existing buffer, through a cached statics interface.
 * Both routes end with the native object held in _inner. Every read, LoadAsync, the detach calls
 * and the format properties forward to ABI helper methods through that one reference. Typical use
 * is LoadAsync first, then reads, with ByteOrder and UnicodeEncoding set before the reads they
 * affect. Dispose goes through a separately built, lazily cached IDisposable wrapper. Equality and
 * interface queries work on the native pointer.
 */
#pragma warning disable CS0108 // hides inherited member

namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.DataReader))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IDataReader))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe partial class DataReader : global::Windows.Storage.Streams.IDataReader, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.Streams.DataReader>
    {
    
        /// <summary>
        /// Object reference to the native IDataReader interface. Every read and property goes
        /// through it, and both constructors set it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality, hashing and wrapper registration.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;	
        /// <summary>
        /// Cached IDisposable wrapper, built on the first Dispose call, not at construction.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// CompareExchange against null keeps the first wrapper stored; a wrapper built by a thread
        /// that loses the race is dropped. It wraps _inner when that is set.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() { global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null); return _lazy_global__System_IDisposable; }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IDataReader => _inner;
        private global::Windows.Storage.Streams.IDataReader _default => null;
        /// <summary>
        /// Creates a reader over the given stream. No bytes are read until LoadAsync is called and
        /// completes.
        /// </summary>
        public DataReader(global::Windows.Storage.Streams.IInputStream inputStream)
        {
            // The factory returns a raw ABI pointer, which must be wrapped before use.
            var ptr = _IDataReaderFactory.Instance.CreateDataReader(inputStream);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs in finally, so the raw pointer is disposed even if wrapping throws;
                // afterwards only _inner is used.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
    
            // Must come after _inner is assigned, because ThisPtr reads _inner. Init follows
            // registration.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
    
        /// <summary>
        /// Returns an interface of this class's activation factory, not of a reader instance.
        /// </summary>
        public static unsafe I As<I>() => global::WinRT.ActivationFactory<DataReader>.AsInterface<I>();
    
        /// <summary>
        /// Volatile cache of the statics interface, shared by all readers.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Streams_IDataReaderStatics;
        /// <summary>
        /// If two threads both see an empty cache, each builds a reference, but only the first
        /// CompareExchange stores one, and both return that stored reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Streams_IDataReaderStatics() { global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Streams_IDataReaderStatics, global::WinRT.ActivationFactory<global::Windows.Storage.Streams.DataReader>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IDataReaderStatics)))), null); return ___objRef_global__Windows_Storage_Streams_IDataReaderStatics; }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IDataReaderStatics => ___objRef_global__Windows_Storage_Streams_IDataReaderStatics ?? Make___objRef_global__Windows_Storage_Streams_IDataReaderStatics();
        /// <summary>
        /// Creates a reader over an existing buffer instead of a stream. The statics interface is
        /// fetched on the first call and cached for later calls.
        /// </summary>
        public static global::Windows.Storage.Streams.DataReader FromBuffer(global::Windows.Storage.Streams.IBuffer buffer)
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderStaticsMethods.FromBuffer(_objRef_global__Windows_Storage_Streams_IDataReaderStatics, buffer);
        }

        /// <summary>
        /// A zero pointer returns null without calling the marshaler.
        /// </summary>
        public static global::Windows.Storage.Streams.DataReader FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.DataReader>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the IDataReader IID. It skips the
        /// registration and Init that the public constructor performs.
        /// </summary>
        internal DataReader(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IDataReader))));
        }

        /// <summary>
        /// Compares native pointers. Two wrappers over pointer P are equal, and null maps to zero,
        /// so two nulls are equal.
        /// </summary>
        public static bool operator==(DataReader x, DataReader y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(DataReader x, DataReader y) => !(x == y);
        /// <summary>
        /// Both Equals overloads reuse operator ==. An object that is not a DataReader is unequal.
        /// </summary>
        public bool Equals(DataReader other) => this == other;
        public override bool Equals(object obj)
        {
            if (obj is DataReader other)
            {
                return this == other;
            }
    
            return false;
        }
    
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal readers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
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
        /// <summary>
        /// Same CompareExchange pattern as the other lazy caches: only the first stored dictionary
        /// survives.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
        /// <summary>
        /// Gets the additional type data, created on first use.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each explicit IDataReader member forwards to the public method or property of the same
        /// name, so the two routes cannot drift apart.
        /// </summary>
        global::System.Byte global::Windows.Storage.Streams.IDataReader.ReadByte() => ReadByte();
        public global::System.Byte ReadByte()
        {
            // Reads one byte from the bytes already loaded into the reader.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadByte(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        void global::Windows.Storage.Streams.IDataReader.ReadBytes(global::System.Byte[] value) => ReadBytes(value);
        public void ReadBytes(global::System.Byte[] value)
        {
            // The caller's array is passed through and filled by the native reader, which takes
            // the array's length as the count; an empty array asks for zero bytes.
            global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadBytes(_objRef_global__Windows_Storage_Streams_IDataReader, value);
        }

        global::Windows.Storage.Streams.IBuffer global::Windows.Storage.Streams.IDataReader.ReadBuffer(uint length) => ReadBuffer(length);
        public global::Windows.Storage.Streams.IBuffer ReadBuffer(uint length)
        {
            // Returns the next length bytes as an IBuffer, not copied into a caller-supplied
            // array.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadBuffer(_objRef_global__Windows_Storage_Streams_IDataReader, length);
        }

        bool global::Windows.Storage.Streams.IDataReader.ReadBoolean() => ReadBoolean();
        public bool ReadBoolean()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadBoolean(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::System.Guid global::Windows.Storage.Streams.IDataReader.ReadGuid() => ReadGuid();
        public global::System.Guid ReadGuid()
        {
            // A GUID is read as sixteen bytes.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadGuid(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        short global::Windows.Storage.Streams.IDataReader.ReadInt16() => ReadInt16();
        /// <summary>
        /// Multi-byte values from here through ReadDouble are decoded using the current ByteOrder.
        /// For example, the bytes 01 00 read as Int16 give 1 in little-endian order and 256 in
        /// big-endian order.
        /// </summary>
        public short ReadInt16()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadInt16(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        int global::Windows.Storage.Streams.IDataReader.ReadInt32() => ReadInt32();
        public int ReadInt32()
        {
            // Reads four bytes; the 64-bit variants read eight, and the 16-bit variants read two.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadInt32(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        long global::Windows.Storage.Streams.IDataReader.ReadInt64() => ReadInt64();
        public long ReadInt64()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadInt64(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        ushort global::Windows.Storage.Streams.IDataReader.ReadUInt16() => ReadUInt16();
        public ushort ReadUInt16()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadUInt16(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        uint global::Windows.Storage.Streams.IDataReader.ReadUInt32() => ReadUInt32();
        public uint ReadUInt32()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadUInt32(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        ulong global::Windows.Storage.Streams.IDataReader.ReadUInt64() => ReadUInt64();
        public ulong ReadUInt64()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadUInt64(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        float global::Windows.Storage.Streams.IDataReader.ReadSingle() => ReadSingle();
        public float ReadSingle()
        {
            // Floating-point reads decode IEEE 754 values, four bytes for Single and eight for
            // Double, in the current ByteOrder.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadSingle(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        double global::Windows.Storage.Streams.IDataReader.ReadDouble() => ReadDouble();
        public double ReadDouble()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadDouble(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        string global::Windows.Storage.Streams.IDataReader.ReadString(uint codeUnitCount) => ReadString(codeUnitCount);
        public string ReadString(uint codeUnitCount)
        {
            // codeUnitCount counts code units in the current UnicodeEncoding, not characters or
            // bytes. With UTF-16, a count of 5 uses 10 bytes; with UTF-8, a count of 5 uses 5
            // bytes.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadString(_objRef_global__Windows_Storage_Streams_IDataReader, codeUnitCount);
        }

        global::System.DateTimeOffset global::Windows.Storage.Streams.IDataReader.ReadDateTime() => ReadDateTime();
        public global::System.DateTimeOffset ReadDateTime()
        {
            // The ABI layer projects the native date value to a .NET DateTimeOffset, and
            // ReadTimeSpan projects to TimeSpan the same way.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadDateTime(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::System.TimeSpan global::Windows.Storage.Streams.IDataReader.ReadTimeSpan() => ReadTimeSpan();
        public global::System.TimeSpan ReadTimeSpan()
        {
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.ReadTimeSpan(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::Windows.Storage.Streams.DataReaderLoadOperation global::Windows.Storage.Streams.IDataReader.LoadAsync(uint count) => LoadAsync(count);
        public global::Windows.Storage.Streams.DataReaderLoadOperation LoadAsync(uint count)
        {
            // Starts loading up to count bytes from the underlying stream into the reader's
            // buffer. Reads should wait until the returned operation completes. With
            // InputStreamOptions.Partial, the operation may finish with fewer bytes than
            // requested.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.LoadAsync(_objRef_global__Windows_Storage_Streams_IDataReader, count);
        }

        global::Windows.Storage.Streams.IBuffer global::Windows.Storage.Streams.IDataReader.DetachBuffer() => DetachBuffer();
        public global::Windows.Storage.Streams.IBuffer DetachBuffer()
        {
            // Hands the reader's buffer to the caller, who can then use it apart from the reader.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.DetachBuffer(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::Windows.Storage.Streams.IInputStream global::Windows.Storage.Streams.IDataReader.DetachStream() => DetachStream();
        public global::Windows.Storage.Streams.IInputStream DetachStream()
        {
            // Hands the underlying stream back to the caller, so it can stay in use after this
            // reader is disposed.
            return global::ABI.Windows.Storage.Streams.IDataReaderMethods.DetachStream(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::Windows.Storage.Streams.ByteOrder global::Windows.Storage.Streams.IDataReader.ByteOrder
        {
            // ByteOrder is read and written on the native object, and a change affects the
            // multi-byte reads made after it.
            get => global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataReader);            set => global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataReader, value);
        }

        global::Windows.Storage.Streams.InputStreamOptions global::Windows.Storage.Streams.IDataReader.InputStreamOptions
        {
            // InputStreamOptions controls how LoadAsync waits for data, for example whether a
            // partial load may complete.
            get => global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_InputStreamOptions(_objRef_global__Windows_Storage_Streams_IDataReader);            set => global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_InputStreamOptions(_objRef_global__Windows_Storage_Streams_IDataReader, value);
        }

        uint global::Windows.Storage.Streams.IDataReader.UnconsumedBufferLength
        {
            // This getter and the public UnconsumedBufferLength property read the same native
            // count.
            get => global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_UnconsumedBufferLength(_objRef_global__Windows_Storage_Streams_IDataReader);
        }

        global::Windows.Storage.Streams.UnicodeEncoding global::Windows.Storage.Streams.IDataReader.UnicodeEncoding
        {
            get => global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataReader);            set => global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataReader, value);
        }

    /// <summary>
    /// The InterfaceTag parameter only selects this overload. The IDisposable wrapper is built on
    /// first use and then reused.
    /// </summary>
    private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Closes and releases all resources.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Gets or sets the <see cref='global::Windows.Storage.Streams.ByteOrder'/> Property.
        /// </summary>
        public global::Windows.Storage.Streams.ByteOrder ByteOrder
        {
            // The public properties repeat the explicit interface ones and reach the same native
            // state through _inner.
            get
            {
                return global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataReader);
            }

            set
            {
                // Set ByteOrder before the reads it should apply to; bytes already read are not
                // decoded again.
                global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataReader, value);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref='global::Windows.Storage.Streams.InputStreamOptions'/> Property.
        /// </summary>
        public global::Windows.Storage.Streams.InputStreamOptions InputStreamOptions
        {
            get
            {
                return global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_InputStreamOptions(_objRef_global__Windows_Storage_Streams_IDataReader);
            }

            set
            {
                // Set these options before calling LoadAsync so that the load uses them.
                global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_InputStreamOptions(_objRef_global__Windows_Storage_Streams_IDataReader, value);
            }
        }

        /// <summary>
        /// Gets the <see cref='uint'/> Property.
        /// </summary>
        /// <remarks>
        /// Read-only.
        /// </remarks>
        public uint UnconsumedBufferLength
        {
            get
            {
                // Reports how many loaded bytes have not yet been read. It goes up when a
                // LoadAsync completes and down as reads consume bytes.
                return global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_UnconsumedBufferLength(_objRef_global__Windows_Storage_Streams_IDataReader);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref='global::Windows.Storage.Streams.UnicodeEncoding'/> Property.
        /// </summary>
        public global::Windows.Storage.Streams.UnicodeEncoding UnicodeEncoding
        {
            get
            {
                // Selects how ReadString decodes code units, and with that how many bytes each
                // code unit takes.
                return global::ABI.Windows.Storage.Streams.IDataReaderMethods.get_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataReader);
            }

            set
            {
                global::ABI.Windows.Storage.Streams.IDataReaderMethods.set_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataReader, value);
            }
        }
    
        /// <summary>
        /// Returns false for every IID, so only IInspectable is declined before the native query in
        /// GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles COM interface queries made on this managed object by forwarding them to the
        /// native reader.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the early NotHandled return hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests return NotHandled, which leaves them to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A non-negative result counts as success and ppv carries
            // the native interface pointer; a failure returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    
        /// <summary>
        /// Holds the activation factory interface that the stream-taking constructor uses to create
        /// native readers.
        /// </summary>
        internal sealed class _IDataReaderFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            public _IDataReaderFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::Windows.Storage.Streams.DataReader>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IDataReaderFactory))));
            }
    
            internal static _IDataReaderFactory Instance => _instance;
            /// <summary>
            /// Created by a static field initializer, so the factory interface is obtained once and
            /// shared by every constructor call.
            /// </summary>
            private static global::Windows.Storage.Streams.DataReader._IDataReaderFactory _instance = new global::Windows.Storage.Streams.DataReader._IDataReaderFactory();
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
            /// <summary>
            /// A dictionary built by a thread that loses the race is dropped, and all threads
            /// return the stored one.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() { global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null); return _additionalTypeData; }
            /// <summary>
            /// Gets the additional type data, created on first use.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
