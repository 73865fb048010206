/*
 * Wraps a native Windows Runtime storage stream transaction object in a managed class so callers
 * can read its Stream, call CommitAsync and dispose it. The constructor narrows the incoming
 * object reference to the transaction interface and keeps it in _inner. Stream, CommitAsync and
 * the native pointer used for equality all come from _inner. Disposal goes through an IDisposable
 * wrapper built on first use. The query-interface cache and the additional type data dictionary
 * are also built on first use, each through a compare-exchange, so threads that race on the first
 * call still end up sharing one instance.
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
using static ABI.Windows.Storage.IStorageStreamTransactionMethods;
using static ABI.Windows.Storage.Streams.IRandomAccessStreamMethods;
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.StorageStreamTransaction))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.IStorageStreamTransaction))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class StorageStreamTransaction : global::System.IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<StorageStreamTransaction>
    {
        /// <summary>
        /// Set once in the constructor to the transaction interface reference. Both NativeObject
        /// and the transaction interface property return it, so it is the single handle every call
        /// goes through.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// NativeObject also returns _inner, so both branches read the same reference. The fallback
        /// only matters if _inner were null.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only while the field is still null. A thread
            // that loses the race drops its own wrapper, and the following read returns the
            // winner's, so all callers dispose through the same object.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_IStorageStreamTransaction => _inner;
        private IStorageStreamTransaction _default => null;
        /// <summary>
        /// A zero pointer becomes null without reaching the marshaler. Any other pointer is turned
        /// into a managed instance by MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.StorageStreamTransaction FromAbi(IntPtr thisPtr) => thisPtr != IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Storage.StorageStreamTransaction>.FromAbi(thisPtr) : null;
        // Used by ABI.Windows.Storage.StorageStreamTransaction.FromAbi
        internal StorageStreamTransaction(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.IStorageStreamTransaction))));

        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal. Two distinct managed
        /// wrappers over the same native pointer are also equal.
        /// </summary>
        public static bool operator ==(StorageStreamTransaction x, StorageStreamTransaction y) => (x is not null ? x.ThisPtr : (IntPtr)0) == (y is not null ? y.ThisPtr : (IntPtr)0);
        public static bool operator !=(StorageStreamTransaction x, StorageStreamTransaction y) => !(x == y);
        public bool Equals(StorageStreamTransaction other) => this == other;
        public override bool Equals(object obj) => obj is StorageStreamTransaction other && this == other;
        /// <summary>
        /// Hashes the same native pointer that == compares, so objects that compare equal also hash
        /// alike.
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
        /// The dictionary is created on first access rather than in the constructor.
        /// MakeQueryInterfaceCache settles any race so that one instance is kept.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        public global::Windows.Foundation.IAsyncAction CommitAsync() => global::ABI.Windows.Storage.IStorageStreamTransactionMethods.CommitAsync(_objRef_global__Windows_Storage_IStorageStreamTransaction);
        private global::System.IDisposable AsInternal(InterfaceTag<global:: System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// The first call builds the IDisposable wrapper, and every later call reuses it.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Each read calls through the transaction interface again, because the returned stream is
        /// not cached in this class.
        /// </summary>
        public global::Windows.Storage.Streams.IRandomAccessStream Stream { get => get_Stream(_objRef_global__Windows_Storage_IStorageStreamTransaction); }
        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the runtime's default handling. So is any IID for which
        /// IsOverridableInterface returns true, and here it always returns false. Any other IID is
        /// queried on the native object, and the call reports Handled when that query returns a
        /// non-negative HRESULT.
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
