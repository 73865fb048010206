/*
 * Wraps three Windows Runtime objects as managed classes: an asynchronous operation that yields a
 * uint, an input stream and an output stream. Each constructor narrows the supplied object
 * reference to the class's default interface and stores it in _inner, which is also what
 * IWinRTObject.NativeObject returns. Public members and explicit interface members forward to
 * static ABI helper methods, passing the cached object reference for the interface they belong to.
 * Secondary interface references, the query-interface cache and the additional type data are
 * created on first use and published once with Interlocked.CompareExchange, so concurrent first
 * callers share one instance. Equality and hashing compare native interface pointers, not managed
 * identity.
 */
namespace Windows.Storage.Streams
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Numerics;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;
    using global::Windows.Foundation.Metadata;
    
    /// <summary>
    /// Projection of a runtime async operation with a uint result. Result and completion handler go
    /// through the IAsyncOperation&lt;uint&gt; reference; status, error, id, cancellation and
    /// closing go through a separate IAsyncInfo reference.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Streams.DataWriterStoreOperation))]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [ProjectedRuntimeClass(typeof(global::Windows.Foundation.IAsyncOperation<uint>))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class DataWriterStoreOperation : global::Windows.Foundation.IAsyncOperation<uint>, global::Windows.Foundation.IAsyncInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<DataWriterStoreOperation>, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference narrowed to IAsyncOperation&lt;uint&gt; by the constructor; it backs
        /// NativeObject and ThisPtr, and both lazily derived interface references are queried from
        /// it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Typed IAsyncOperation&lt;uint&gt; reference, null until GetResults or Completed is first
        /// used; volatile so a reference published by one thread is seen fully by others.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Windows_Foundation_IAsyncOperation_uint_ = null;
        /// <summary>
        /// IAsyncInfo reference, null until Cancel, Close, ErrorCode, Id or Status is first used.
        /// </summary>
        private volatile IObjectReference ___objRef_global__Windows_Foundation_IAsyncInfo = null;
        /// <summary>
        /// Cache handed to the interop layer through IWinRTObject.QueryInterfaceCache; allocated
        /// only when first requested.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type data store exposed through IWinRTObject.AdditionalTypeData; allocated only when
        /// first requested.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer of the wrapped default-interface reference; ==, Equals and GetHashCode
        /// all compare this value, so two wrappers over the same interface pointer are equal.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// A zero pointer gives null without calling the marshaler; any other pointer is turned
        /// into a wrapper by MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.Streams.DataWriterStoreOperation FromAbi(nint thisPtr) =>
            thisPtr != default ? global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.DataWriterStoreOperation>.FromAbi(thisPtr) : null;
    
        /// <summary>
        /// Builds the typed reference by reflection: it finds IObjectReference's As overload that
        /// takes no arguments, closes it over the vtable type found from
        /// IAsyncOperation&lt;uint&gt;'s helper type and invokes it on the native object.
        /// CompareExchange stores the result only if the field is still null.
        /// </summary>
        private IObjectReference Make___objRef_global__Windows_Foundation_IAsyncOperation_uint_()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IAsyncOperation_uint_, (IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(typeof(global::Windows.Foundation.IAsyncOperation<uint>).GetHelperType().FindVftblType()).Invoke(((IWinRTObject)this).NativeObject, null), null);
            // Returns the field, not the freshly built value, so a thread that lost a race returns
            // the same instance as the winner.
            return ___objRef_global__Windows_Foundation_IAsyncOperation_uint_;
        }
    
        private IObjectReference _objRef_global__Windows_Foundation_IAsyncOperation_uint_
        {
            get
            {
                // Fast path reads the field; only a null field triggers the reflective build.
                return ___objRef_global__Windows_Foundation_IAsyncOperation_uint_ ?? Make___objRef_global__Windows_Foundation_IAsyncOperation_uint_();
            }
        }
    
        /// <summary>
        /// Queries the native object for IAsyncInfo by the IID derived from its helper type, using
        /// the plain IUnknown vtable, then publishes the result once in the same compare-and-swap
        /// manner as the typed reference above.
        /// </summary>
        private IObjectReference Make___objRef_global__Windows_Foundation_IAsyncInfo()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IAsyncInfo, (IObjectReference)((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.IAsyncInfo).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_IAsyncInfo;
        }
    
        private IObjectReference _objRef_global__Windows_Foundation_IAsyncInfo
        {
            get
            {
                // Fast path reads the field; a null field creates and publishes the IAsyncInfo
                // reference.
                return ___objRef_global__Windows_Foundation_IAsyncInfo ?? Make___objRef_global__Windows_Foundation_IAsyncInfo();
            }
        }
    
    
        global::Windows.Foundation.IAsyncOperation<uint> _default => null;
    
        /// <summary>
        /// Narrows the supplied reference to IAsyncOperation&lt;uint&gt; by IID, so _inner holds
        /// that interface's pointer even if objRef was obtained for another interface of the same
        /// object.
        /// </summary>
        internal DataWriterStoreOperation(IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.IAsyncOperation<uint>).GetHelperType()));
        }
    
        /// <summary>
        /// Null operands count as pointer zero. Example: x null and y null gives 0 == 0, true; x
        /// null and y wrapping a nonzero pointer gives false.
        /// </summary>
        public static bool operator==(DataWriterStoreOperation x, DataWriterStoreOperation y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Defined as the negation of == so both operators always agree, null handling included.
        /// </summary>
        public static bool operator!=(DataWriterStoreOperation x, DataWriterStoreOperation y) => !(x == y);
        /// <summary>
        /// Delegates to == so typed equality follows the same pointer rule.
        /// </summary>
        public bool Equals(DataWriterStoreOperation other) => this == other;
        /// <summary>
        /// Any object that is not a DataWriterStoreOperation is unequal; otherwise the pointer
        /// comparison decides.
        /// </summary>
        public override bool Equals(object obj) => obj is DataWriterStoreOperation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        /// <summary>
        /// Reports true for every instance, stating that NativeObject can be unwrapped for this
        /// wrapper.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
    
        /// <summary>
        /// The native object is the narrowed default-interface reference, not the original objRef
        /// passed to the constructor.
        /// </summary>
        IObjectReference IWinRTObject.NativeObject => _inner;
    
        /// <summary>
        /// Allocates a dictionary and keeps whichever instance reached the field first; returning
        /// the field makes every caller share that one cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    
        /// <summary>
        /// Same once-only publication as the query-interface cache, for the additional type data
        /// store.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Reads the operation's result through the typed IAsyncOperation&lt;uint&gt; reference,
        /// building that reference on the first call.
        /// </summary>
        public uint GetResults()
        {
            return global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.GetResults(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
        }
        /// <summary>
        /// Interface implementation that uses the same helper and reference as the public method,
        /// so calls through the class and through the interface behave alike.
        /// </summary>
        uint global::Windows.Foundation.IAsyncOperation<uint>.GetResults()
        {
            return global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.GetResults(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
        }
        
        /// <summary>
        /// Completion handler accessors routed through the typed operation reference; the setter
        /// hands the delegate to the native operation.
        /// </summary>
        Windows.Foundation.AsyncOperationCompletedHandler<uint> global::Windows.Foundation.IAsyncOperation<uint>.Completed
        {
            get => global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.get_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
            set => global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.set_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_, value);
        }
        
        /// <summary>
        /// Uses the IAsyncInfo reference, which the first call to any IAsyncInfo member creates.
        /// </summary>
        public void Cancel()
        {
            global::ABI.Windows.Foundation.IAsyncInfoMethods.Cancel(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        void global::Windows.Foundation.IAsyncInfo.Cancel()
        {
            global::ABI.Windows.Foundation.IAsyncInfoMethods.Cancel(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        /// <summary>
        /// Close also goes through the IAsyncInfo reference, sharing it with Cancel and the status
        /// properties.
        /// </summary>
        public void Close()
        {
            global::ABI.Windows.Foundation.IAsyncInfoMethods.Close(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        void global::Windows.Foundation.IAsyncInfo.Close()
        {
            global::ABI.Windows.Foundation.IAsyncInfoMethods.Close(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        /// <summary>
        /// ErrorCode, Id and Status read only the IAsyncInfo reference and never touch the typed
        /// operation reference.
        /// </summary>
        global::System.Exception global::Windows.Foundation.IAsyncInfo.ErrorCode
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_ErrorCode(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        uint global::Windows.Foundation.IAsyncInfo.Id
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_Id(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        global::Windows.Foundation.AsyncStatus global::Windows.Foundation.IAsyncInfo.Status
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_Status(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        /// <summary>
        /// Public twin of the explicit Completed property, forwarding both accessors to the same
        /// helper and reference.
        /// </summary>
        public global::Windows.Foundation.AsyncOperationCompletedHandler<uint> Completed
        {
            get => global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.get_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
            set => global::ABI.Windows.Foundation.IAsyncOperationMethods<uint>.set_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_, value);
        }
                
        public global::System.Exception ErrorCode
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_ErrorCode(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
                
        public uint Id
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_Id(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
                
        public global::Windows.Foundation.AsyncStatus Status
        {
            get => global::ABI.Windows.Foundation.IAsyncInfoMethods.get_Status(_objRef_global__Windows_Foundation_IAsyncInfo);
        }
        
        /// <summary>
        /// Reports no interface as overridable, so in GetInterface only the IInspectable comparison
        /// can route a query to default handling.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers the runtime's query-interface callback: IInspectable is left to default
        /// handling, and any other IID is asked of the native object, giving Handled when TryAs
        /// returns a non-negative HRESULT and NotHandled otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Clears the out pointer first so the early NotHandled return does not leave it
            // unassigned.
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Streams
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Numerics;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;
    using global::Windows.Foundation.Metadata;
    
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Streams.FileInputStream))]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IInputStream))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed partial class FileInputStream : global::Windows.Storage.Streams.IInputStream, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<FileInputStream>, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference narrowed to IInputStream; ReadAsync uses it directly because reading belongs
        /// to the default interface, so no second query is needed.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// IDisposable view of the native object, created on the first Dispose call and reused
        /// afterwards.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer of the IInputStream interface, the identity behind == and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into a FileInputStream
        /// wrapper.
        /// </summary>
        public static global::Windows.Storage.Streams.FileInputStream FromAbi(nint thisPtr) =>
            thisPtr != default ? global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.FileInputStream>.FromAbi(thisPtr) : null;
    
        /// <summary>
        /// Wraps the native reference in a SingleInterfaceOptimizedObject for IDisposable; the cast
        /// goes via object, so the conversion is checked only at run time. CompareExchange keeps
        /// the first instance published, and the field is returned so racing callers share it.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
    
        /// <summary>
        /// Alias for _inner, since IInputStream is the default interface this wrapper was narrowed
        /// to.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_Streams_IInputStream => _inner;
    
    
        global::Windows.Storage.Streams.IInputStream _default => null;
    
        /// <summary>
        /// Narrows the supplied reference to IInputStream by the IID derived from its helper type.
        /// </summary>
        internal FileInputStream(IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IInputStream).GetHelperType()));
        }
    
        /// <summary>
        /// Null operands count as pointer zero, so two nulls are equal and a null differs from a
        /// wrapper with a nonzero pointer.
        /// </summary>
        public static bool operator==(FileInputStream x, FileInputStream y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator!=(FileInputStream x, FileInputStream y) => !(x == y);
        public bool Equals(FileInputStream other) => this == other;
        public override bool Equals(object obj) => obj is FileInputStream that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        bool IWinRTObject.HasUnwrappableNativeObject => true;
    
        IObjectReference IWinRTObject.NativeObject => _inner;
    
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazily created cache shared by all callers through the once-only publication in
        /// MakeQueryInterfaceCache.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Forwards buffer, count and options unchanged to the ABI helper together with the
        /// IInputStream reference and returns the operation-with-progress it produces.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options)
        {
            return global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        }
        /// <summary>
        /// Interface implementation that uses the same helper and reference as the public
        /// ReadAsync.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, uint> global::Windows.Storage.Streams.IInputStream.ReadAsync(global::Windows.Storage.Streams.IBuffer buffer, uint count, global::Windows.Storage.Streams.InputStreamOptions options)
        {
            return global::ABI.Windows.Storage.Streams.IInputStreamMethods.ReadAsync(_objRef_global__Windows_Storage_Streams_IInputStream, buffer, count, options);
        }
        
        /// <summary>
        /// The tag argument only selects this overload by its type; its value is ignored. Returns
        /// the IDisposable view, creating it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }
        /// <summary>
        /// Disposal goes through the IDisposable view of the native object rather than through
        /// _inner directly.
        /// </summary>
        public void Dispose()
        {
            this.AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }
        
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query-interface routing as the async operation: IInspectable is left to the
        /// runtime, other IIDs are answered from the native stream object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.Storage.Streams
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Numerics;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;
    using global::Windows.Foundation.Metadata;
    
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Streams.FileOutputStream))]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [ProjectedRuntimeClass(typeof(global::Windows.Storage.Streams.IOutputStream))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed partial class FileOutputStream : global::Windows.Storage.Streams.IOutputStream, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<FileOutputStream>, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference narrowed to IOutputStream; WriteAsync and FlushAsync both use it directly
        /// because they belong to the default interface.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// IDisposable view of the native object, built on the first Dispose call.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer of the IOutputStream interface, used as the wrapper's identity for equality and
        /// hashing.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        public static global::Windows.Storage.Streams.FileOutputStream FromAbi(nint thisPtr) =>
            thisPtr != default ? global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.FileOutputStream>.FromAbi(thisPtr) : null;
    
        /// <summary>
        /// Builds the IDisposable view once over the native reference; when two threads race, both
        /// return the instance that reached the field first.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
    
        /// <summary>
        /// Alias for _inner, as IOutputStream is the default interface and needs no separate query.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Storage_Streams_IOutputStream => _inner;
    
    
        global::Windows.Storage.Streams.IOutputStream _default => null;
    
        /// <summary>
        /// Narrows the supplied reference to IOutputStream by the IID derived from its helper type.
        /// </summary>
        internal FileOutputStream(IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Streams.IOutputStream).GetHelperType()));
        }
    
        /// <summary>
        /// Null operands count as pointer zero, so equality works without a null check by the
        /// caller.
        /// </summary>
        public static bool operator==(FileOutputStream x, FileOutputStream y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator!=(FileOutputStream x, FileOutputStream y) => !(x == y);
        public bool Equals(FileOutputStream other) => this == other;
        public override bool Equals(object obj) => obj is FileOutputStream that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        bool IWinRTObject.HasUnwrappableNativeObject => true;
    
        IObjectReference IWinRTObject.NativeObject => _inner;
    
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Passes the buffer unchanged to the ABI helper with the IOutputStream reference and
        /// returns the operation-with-progress it produces, whose result and progress are both
        /// uint.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> WriteAsync(global::Windows.Storage.Streams.IBuffer buffer)
        {
            return global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress<uint, uint> global::Windows.Storage.Streams.IOutputStream.WriteAsync(global::Windows.Storage.Streams.IBuffer buffer)
        {
            return global::ABI.Windows.Storage.Streams.IOutputStreamMethods.WriteAsync(_objRef_global__Windows_Storage_Streams_IOutputStream, buffer);
        }
        
        /// <summary>
        /// Requests a flush through the same IOutputStream reference and returns the helper's
        /// IAsyncOperation&lt;bool&gt;.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<bool> FlushAsync()
        {
            return global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        }
        global::Windows.Foundation.IAsyncOperation<bool> global::Windows.Storage.Streams.IOutputStream.FlushAsync()
        {
            return global::ABI.Windows.Storage.Streams.IOutputStreamMethods.FlushAsync(_objRef_global__Windows_Storage_Streams_IOutputStream);
        }
        
        /// <summary>
        /// Tag-selected accessor for the IDisposable view; the tag's value is unused.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }
        /// <summary>
        /// Disposes through the lazily built IDisposable view, so the first call also creates that
        /// view.
        /// </summary>
        public void Dispose()
        {
            this.AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }
        
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Leaves IInspectable queries to the runtime and answers every other IID from the native
        /// output stream, giving Handled only on a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
