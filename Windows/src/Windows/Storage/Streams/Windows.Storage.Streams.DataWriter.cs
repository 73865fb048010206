/*
 * Wraps a native data writer, so managed code can write bytes, buffers, numbers, GUIDs, times and
 * strings, then store or flush them or detach the buffer or stream. A DataWriter is created in one
 * of three ways: the parameterless constructor activates a new native instance, the stream
 * constructor asks the nested factory singleton to create one over a given output stream, and the
 * internal constructor and FromAbi wrap an existing native object. In every case _inner ends up
 * holding the native reference, and each write, property and async call forwards through it to the
 * ABI helper methods. Dispose goes through a separate IDisposable wrapper over the same native
 * object.
 */
namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.DataWriter))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IDataWriter))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class DataWriter : global::Windows.Storage.Streams.IDataWriter, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.Streams.DataWriter>
    {
        /// <summary>
        /// Native reference that every IDataWriter call goes through; each constructor sets it
        /// before anything reads ThisPtr.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw interface pointer used for equality, hashing and registration; it reads _inner first
        /// and only otherwise goes through NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// IDisposable view of the native object; it stays null until Dispose first needs it and is
        /// volatile so other threads see it once it is published.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps the native reference in a single-interface object for IDisposable.
            // CompareExchange stores it only if the field is still null, so racing threads both
            // return the one stored wrapper.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// IDataWriter calls use _inner directly with no further query, because the constructors
        /// already hold that interface in it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Streams_IDataWriter => _inner;

        private global::Windows.Storage.Streams.IDataWriter _default => null;

        /// <summary>
        /// Activates a new native instance through the activation factory as an IUnknown reference,
        /// then chains to the internal constructor, which queries it for IDataWriter. The body runs
        /// afterwards, so ThisPtr already reads a set _inner.
        /// </summary>
        public DataWriter() : this(global::WinRT.ActivationFactory<global::Windows.Storage.Streams.DataWriter>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer and then initializes the helper
            // with _inner; both steps read _inner, so they must follow its assignment.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public DataWriter(global::Windows.Storage.Streams.IOutputStream outputStream)
        {
            // The factory singleton creates the native writer over the given stream and returns a
            // raw pointer, which this constructor must release.
            nint thisPtr = global::Windows.Storage.Streams.DataWriter._IDataWriterFactory.Instance.CreateDataWriter(outputStream);
            try
            {
                // Wraps the raw pointer in an object reference; after this step only _inner is
                // used.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw pointer returned by the factory is
                // released on both paths.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // Same registration steps as in the parameterless constructor, again done only after
            // _inner is set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Windows.Storage.Streams.DataWriter FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null; any other pointer goes to MarshalInspectable, which
            // returns a wrapper for that native object.
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.DataWriter>.FromAbi(thisPtr);
        }

        internal DataWriter(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IDataWriter IID, derived from its helper type,
            // so _inner holds that interface whatever objRef arrived as.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID((global::System.Type)global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IDataWriter))));
        }

        /// <summary>
        /// Equality compares native pointers, so two wrappers over the same pointer are equal. A
        /// null operand counts as pointer zero, which makes two nulls equal.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.Streams.DataWriter x, global::Windows.Storage.Streams.DataWriter y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Windows.Storage.Streams.DataWriter x, global::Windows.Storage.Streams.DataWriter y) => !(x == y);
        public bool Equals(global::Windows.Storage.Streams.DataWriter other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Storage.Streams.DataWriter other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal writers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true marks the native object as one the runtime can unwrap when this wrapper
        /// is passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by managed type handle, created on first access with the same
        /// first-writer-wins CompareExchange.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// A second per-instance table, created lazily in the same way; its values are plain
        /// objects rather than interface references.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each write method passes its value to the matching ABI helper through _inner, and each
        /// explicit IDataWriter member calls the public one, so both paths share a single
        /// implementation.
        /// </summary>
        public void WriteByte(byte value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteByte(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteByte(byte value) => WriteByte(value);
        public void WriteBytes(byte[] value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteBytes(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteBytes(byte[] value) => WriteBytes(value);
        public void WriteBuffer(global::Windows.Storage.Streams.IBuffer buffer) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteBuffer(_objRef_global__Windows_Storage_Streams_IDataWriter, buffer);
        void global::Windows.Storage.Streams.IDataWriter.WriteBuffer(global::Windows.Storage.Streams.IBuffer buffer) => WriteBuffer(buffer);
        /// <summary>
        /// This overload forwards start and count unchanged to the native writer, while the
        /// one-argument form above passes only the buffer.
        /// </summary>
        public void WriteBuffer(global::Windows.Storage.Streams.IBuffer buffer, uint start, uint count) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteBuffer(_objRef_global__Windows_Storage_Streams_IDataWriter, buffer, start, count);
        void global::Windows.Storage.Streams.IDataWriter.WriteBuffer(global::Windows.Storage.Streams.IBuffer buffer, uint start, uint count) => WriteBuffer(buffer, start, count);
        public void WriteBoolean(bool value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteBoolean(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteBoolean(bool value) => WriteBoolean(value);
        public void WriteGuid(global::System.Guid value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteGuid(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteGuid(global::System.Guid value) => WriteGuid(value);
        public void WriteInt16(short value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteInt16(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteInt16(short value) => WriteInt16(value);
        public void WriteInt32(int value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteInt32(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteInt32(int value) => WriteInt32(value);
        public void WriteInt64(long value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteInt64(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteInt64(long value) => WriteInt64(value);
        public void WriteUInt16(ushort value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteUInt16(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteUInt16(ushort value) => WriteUInt16(value);
        public void WriteUInt32(uint value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteUInt32(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteUInt32(uint value) => WriteUInt32(value);
        public void WriteUInt64(ulong value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteUInt64(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteUInt64(ulong value) => WriteUInt64(value);
        public void WriteSingle(float value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteSingle(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteSingle(float value) => WriteSingle(value);
        public void WriteDouble(double value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteDouble(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteDouble(double value) => WriteDouble(value);
        public void WriteDateTime(global::System.DateTimeOffset value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteDateTime(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteDateTime(global::System.DateTimeOffset value) => WriteDateTime(value);
        public void WriteTimeSpan(global::System.TimeSpan value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteTimeSpan(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        void global::Windows.Storage.Streams.IDataWriter.WriteTimeSpan(global::System.TimeSpan value) => WriteTimeSpan(value);
        /// <summary>
        /// WriteString and MeasureString both return the uint produced by the native writer, passed
        /// back unchanged.
        /// </summary>
        public uint WriteString(string value) => ABI.Windows.Storage.Streams.IDataWriterMethods.WriteString(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        uint global::Windows.Storage.Streams.IDataWriter.WriteString(string value) => WriteString(value);
        public uint MeasureString(string value) => ABI.Windows.Storage.Streams.IDataWriterMethods.MeasureString(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        uint global::Windows.Storage.Streams.IDataWriter.MeasureString(string value) => MeasureString(value);
        /// <summary>
        /// StoreAsync and FlushAsync return the async operations produced by the ABI helpers
        /// directly; this wrapper keeps no reference to them.
        /// </summary>
        public global::Windows.Storage.Streams.DataWriterStoreOperation StoreAsync() => ABI.Windows.Storage.Streams.IDataWriterMethods.StoreAsync(_objRef_global__Windows_Storage_Streams_IDataWriter);
        global::Windows.Storage.Streams.DataWriterStoreOperation global::Windows.Storage.Streams.IDataWriter.StoreAsync() => StoreAsync();
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync() => ABI.Windows.Storage.Streams.IDataWriterMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IDataWriter);
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IDataWriter.FlushAsync() => FlushAsync();
        /// <summary>
        /// DetachBuffer and DetachStream return the native buffer or stream exactly as the ABI
        /// helpers hand it back.
        /// </summary>
        public global::Windows.Storage.Streams.IBuffer DetachBuffer() => ABI.Windows.Storage.Streams.IDataWriterMethods.DetachBuffer(_objRef_global__Windows_Storage_Streams_IDataWriter);
        global::Windows.Storage.Streams.IBuffer global::Windows.Storage.Streams.IDataWriter.DetachBuffer() => DetachBuffer();
        public global::Windows.Storage.Streams.IOutputStream DetachStream() => ABI.Windows.Storage.Streams.IDataWriterMethods.DetachStream(_objRef_global__Windows_Storage_Streams_IDataWriter);
        global::Windows.Storage.Streams.IOutputStream global::Windows.Storage.Streams.IDataWriter.DetachStream() => DetachStream();

        /// <summary>
        /// This explicit property and the public ByteOrder below use the same native getter and
        /// setter, so a value set through either one reads back the same through both.
        /// </summary>
        global::Windows.Storage.Streams.ByteOrder global::Windows.Storage.Streams.IDataWriter.ByteOrder
        {
            get => ABI.Windows.Storage.Streams.IDataWriterMethods.get_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataWriter);
            set => ABI.Windows.Storage.Streams.IDataWriterMethods.set_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        }

        /// <summary>
        /// UnicodeEncoding follows the same pattern: the explicit and public properties share one
        /// native getter and setter.
        /// </summary>
        global::Windows.Storage.Streams.UnicodeEncoding global::Windows.Storage.Streams.IDataWriter.UnicodeEncoding
        {
            get => ABI.Windows.Storage.Streams.IDataWriterMethods.get_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataWriter);
            set => ABI.Windows.Storage.Streams.IDataWriterMethods.set_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        }

        /// <summary>
        /// Read from the native writer on every access; nothing is cached on the managed side.
        /// </summary>
        uint global::Windows.Storage.Streams.IDataWriter.UnstoredBufferLength => ABI.Windows.Storage.Streams.IDataWriterMethods.get_UnstoredBufferLength(_objRef_global__Windows_Storage_Streams_IDataWriter);
        /// <summary>
        /// The tag parameter only selects this overload by its type, and its value is never read;
        /// the IDisposable wrapper is built on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Dispose goes through the IDisposable wrapper rather than through the IDataWriter
        /// reference.
        /// </summary>
        public void Dispose() => AsInternal(new()).Dispose();

        /// <inheritdoc cref="global::Windows.Storage.Streams.IDataWriter.ByteOrder" />
        public global::Windows.Storage.Streams.ByteOrder ByteOrder
        {
            get => ABI.Windows.Storage.Streams.IDataWriterMethods.get_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataWriter);
            set => ABI.Windows.Storage.Streams.IDataWriterMethods.set_ByteOrder(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        }

        /// <inheritdoc cref="global::Windows.Storage.Streams.IDataWriter.UnicodeEncoding" />
        public global::Windows.Storage.Streams.UnicodeEncoding UnicodeEncoding
        {
            get => ABI.Windows.Storage.Streams.IDataWriterMethods.get_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataWriter);
            set => ABI.Windows.Storage.Streams.IDataWriterMethods.set_UnicodeEncoding(_objRef_global__Windows_Storage_Streams_IDataWriter, value);
        }

        /// <inheritdoc cref="global::Windows.Storage.Streams.IDataWriter.UnstoredBufferLength" />
        public uint UnstoredBufferLength => ABI.Windows.Storage.Streams.IDataWriterMethods.get_UnstoredBufferLength(_objRef_global__Windows_Storage_Streams_IDataWriter);
        /// <summary>
        /// Always returns false, so in GetInterface the first check turns away only the
        /// IInspectable IID.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out pointer is zeroed first so that every NotHandled return leaves it empty.
            ppv = default;
            // IInspectable is left for the runtime to answer itself instead of being forwarded to
            // the native writer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // then holds the pointer TryAs returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IDataWriterFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Activation factory for DataWriter, queried for IDataWriterFactory; the stream
            /// constructor calls CreateDataWriter through it.
            /// </summary>
            private WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            public _IDataWriterFactory()
            {
                // Obtains the DataWriter activation factory and queries it for the
                // IDataWriterFactory IID, which is derived from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::Windows.Storage.Streams.DataWriter>.As(global::WinRT.GuidGenerator.GetIID((global::System.Type)global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Streams.IDataWriterFactory))));
            }

            /// <summary>
            /// Returns the single instance created by the static field initializer, so the factory
            /// lookup happens once, when the type is initialized.
            /// </summary>
            internal static global::Windows.Storage.Streams.DataWriter._IDataWriterFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Returns false, unlike DataWriter, so the factory is not offered to the runtime as an
            /// unwrappable native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Same per-instance cache as in DataWriter, built with CompareExchange on first
            /// access.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Created by the static initializer, and Instance only returns it, so every DataWriter
            /// built from a stream shares this one factory reference.
            /// </summary>
            private static global::Windows.Storage.Streams.DataWriter._IDataWriterFactory _instance = new();
        }
    }
}
