/*
 * Wraps a native asynchronous operation that produces a uint, so managed code can read its status,
 * result, error and id, set a completion handler, or cancel and close it. The constructor stores a
 * reference to the native IAsyncOperation<uint> interface in _inner. Every member then forwards to
 * the ABI helper methods through one of two interface references, one for the operation and one
 * for IAsyncInfo, each built on first use. Equality and hashing compare the native pointer rather
 * than the managed wrapper. GetInterface lets COM callers query the wrapped native object for
 * other interfaces.
 */
namespace Windows.Storage.Streams
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Streams.DataReaderLoadOperation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.IAsyncOperation<uint>))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class DataReaderLoadOperation : global::Windows.Foundation.IAsyncOperation<uint>, global::Windows.Foundation.IAsyncInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Storage.Streams.DataReaderLoadOperation>
    {
        /// <summary>
        /// Native reference set by the constructor and already queried for
        /// IAsyncOperation&lt;uint&gt;; NativeObject exposes it and ThisPtr reads from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw interface pointer used for equality and hashing; it reads _inner first and only
        /// otherwise goes through NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Cached reference for IAsyncOperation&lt;uint&gt; calls; it stays null until first use
        /// and is volatile so a value published by one thread is visible to others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_IAsyncOperation_uint_;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_IAsyncOperation_uint_()
        {
            // Reflection builds a call to the parameterless generic As on the native object, using
            // the vtable type taken from the helper type of IAsyncOperation<uint>. CompareExchange
            // stores the result only if the field is still null, so when two threads race, both
            // end up returning the one stored reference and the other result is dropped.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IAsyncOperation_uint_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(((global::System.Type)global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.IAsyncOperation<uint>))).FindVftblType()).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            // Returns the field rather than the freshly built value, so every caller gets the
            // reference that won the race.
            return ___objRef_global__Windows_Foundation_IAsyncOperation_uint_;
        }

        /// <summary>
        /// Reads the cache and builds the reference only on the first access.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_IAsyncOperation_uint_ => ___objRef_global__Windows_Foundation_IAsyncOperation_uint_ ?? Make___objRef_global__Windows_Foundation_IAsyncOperation_uint_();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_IAsyncInfo;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_IAsyncInfo()
        {
            // Unlike the operation reference, this one is queried by IID: the GUID comes from the
            // helper type of IAsyncInfo and the result is typed with the plain IUnknown vtable.
            // The same first-writer-wins rule applies.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IAsyncInfo, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID((global::System.Type)global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.IAsyncInfo)))), null);
            return ___objRef_global__Windows_Foundation_IAsyncInfo;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_IAsyncInfo => ___objRef_global__Windows_Foundation_IAsyncInfo ?? Make___objRef_global__Windows_Foundation_IAsyncInfo();

        private global::Windows.Foundation.IAsyncOperation<uint> _default => null;

        public static global::Windows.Storage.Streams.DataReaderLoadOperation FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null without calling the marshaler; any other pointer goes to
            // MarshalInspectable, which returns a wrapper for that native object.
            if (thisPtr == default)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.DataReaderLoadOperation>.FromAbi(thisPtr);
        }

        internal DataReaderLoadOperation(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IID of IAsyncOperation<uint>, so _inner holds
            // that interface whatever interface objRef arrived as.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID((global::System.Type)global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.IAsyncOperation<uint>))));
        }

        /// <summary>
        /// Two wrappers are equal when their native pointers match, so two different managed
        /// objects built over the same pointer compare equal. A null operand counts as pointer
        /// zero, which makes null == null true.
        /// </summary>
        public static bool operator ==(global::Windows.Storage.Streams.DataReaderLoadOperation x, global::Windows.Storage.Streams.DataReaderLoadOperation y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Windows.Storage.Streams.DataReaderLoadOperation x, global::Windows.Storage.Streams.DataReaderLoadOperation y) => !(x == y);
        public bool Equals(global::Windows.Storage.Streams.DataReaderLoadOperation other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Storage.Streams.DataReaderLoadOperation other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers produce equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true tells the runtime it can unwrap this wrapper's native object when the
        /// wrapper is passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by managed type handle, created on first access with the same
        /// CompareExchange pattern as the interface references.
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
        /// Forwards to the native GetResults through the IAsyncOperation&lt;uint&gt; reference; the
        /// explicit interface member below calls this one, so both paths share a single
        /// implementation.
        /// </summary>
        public uint GetResults() => ABI.Windows.Foundation.IAsyncOperationMethods<uint>.GetResults(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
        uint global::Windows.Foundation.IAsyncOperation<uint>.GetResults() => GetResults();
        global::Windows.Foundation.AsyncOperationCompletedHandler<uint> global::Windows.Foundation.IAsyncOperation<uint>.Completed
        {
            get => ABI.Windows.Foundation.IAsyncOperationMethods<uint>.get_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
            set => ABI.Windows.Foundation.IAsyncOperationMethods<uint>.set_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_, value);
        }

        /// <summary>
        /// Cancel, Close, ErrorCode, Id and Status all go through the IAsyncInfo reference, which
        /// is built separately from the operation reference on its first use.
        /// </summary>
        public void Cancel() => ABI.Windows.Foundation.IAsyncInfoMethods.Cancel(_objRef_global__Windows_Foundation_IAsyncInfo);
        void global::Windows.Foundation.IAsyncInfo.Cancel() => Cancel();
        public void Close() => ABI.Windows.Foundation.IAsyncInfoMethods.Close(_objRef_global__Windows_Foundation_IAsyncInfo);
        void global::Windows.Foundation.IAsyncInfo.Close() => Close();
        global::System.Exception global::Windows.Foundation.IAsyncInfo.ErrorCode => ABI.Windows.Foundation.IAsyncInfoMethods.get_ErrorCode(_objRef_global__Windows_Foundation_IAsyncInfo);
        uint global::Windows.Foundation.IAsyncInfo.Id => ABI.Windows.Foundation.IAsyncInfoMethods.get_Id(_objRef_global__Windows_Foundation_IAsyncInfo);
        global::Windows.Foundation.AsyncStatus global::Windows.Foundation.IAsyncInfo.Status => ABI.Windows.Foundation.IAsyncInfoMethods.get_Status(_objRef_global__Windows_Foundation_IAsyncInfo);

        /// <inheritdoc cref="global::Windows.Foundation.IAsyncOperation{uint}.Completed" />
        public global::Windows.Foundation.AsyncOperationCompletedHandler<uint> Completed
        {
            get => ABI.Windows.Foundation.IAsyncOperationMethods<uint>.get_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_);
            set => ABI.Windows.Foundation.IAsyncOperationMethods<uint>.set_Completed(_objRef_global__Windows_Foundation_IAsyncOperation_uint_, value);
        }

        /// <inheritdoc cref="global::Windows.Foundation.IAsyncInfo.ErrorCode" />
        public global::System.Exception ErrorCode => ABI.Windows.Foundation.IAsyncInfoMethods.get_ErrorCode(_objRef_global__Windows_Foundation_IAsyncInfo);

        /// <inheritdoc cref="global::Windows.Foundation.IAsyncInfo.Id" />
        public uint Id => ABI.Windows.Foundation.IAsyncInfoMethods.get_Id(_objRef_global__Windows_Foundation_IAsyncInfo);

        /// <inheritdoc cref="global::Windows.Foundation.IAsyncInfo.Status" />
        public global::Windows.Foundation.AsyncStatus Status => ABI.Windows.Foundation.IAsyncInfoMethods.get_Status(_objRef_global__Windows_Foundation_IAsyncInfo);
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
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // then holds the interface pointer it returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
