using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
using Windows.Foundation.Metadata;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.StorageFileQueryResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Search.IStorageFileQueryResult))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
#if EMBED
    internal
#else
    public
#endif
    sealed unsafe class StorageFileQueryResult :
#if EMBED
        global::Windows.Storage.Search.IStorageQueryResultBase,
#else
        global::Windows.Storage.Search.IStorageQueryResultBase,
#endif
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<StorageFileQueryResult>

    {
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject!.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef__Windows_Storage_Search_IStorageFileQueryResult => _inner;

        private volatile global::WinRT.IObjectReference ___objRef__Windows_Storage_Search_IStorageQueryResultBase;
        private global::WinRT.IObjectReference Make___objRef__Windows_Storage_Search_IStorageQueryResultBase()
        {
            // InterlockedCompareExchange bare will generate an instruction
            // that uses cmpexch & check instead of being a true nop.
            Interlocked.CompareExchange(ref ___objRef__Windows_Storage_Search_IStorageQueryResultBase, ((global::WinRT.IWinRTObject)this).NativeObject!.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IStorageQueryResultBase).GetHelperType())), null);
            return ___objRef__Windows_Storage_Search_IStorageQueryResultBase;
        }
        private global::WinRT.IObjectReference _objRef__Windows_Storage_Search_IStorageQueryResultBase => ___objRef__Windows_Storage_Search_IStorageQueryResultBase ?? Make___objRef__Windows_Storage_Search_IStorageQueryResultBase();

        private volatile global::WinRT.IObjectReference ___objRef__Windows_Storage_Search_IStorageFileQueryResult2;
        private global::WinRT.IObjectReference Make___objRef__Windows_Storage_Search_IStorageFileQueryResult2()
        {
            // InterlockedCompareExchange bare will generate an instruction
            // that uses cmpexch & check instead of being a true nop.
            Interlocked.CompareExchange(ref ___objRef__Windows_Storage_Search_IStorageFileQueryResult2, ((global::WinRT.IWinRTObject)this).NativeObject!.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IStorageFileQueryResult2).GetHelperType())), null);
            return ___objRef__Windows_Storage_Search_IStorageFileQueryResult2;
        }
        private global::WinRT.IObjectReference _objRef__Windows_Storage_Search_IStorageFileQueryResult2 => ___objRef__Windows_Storage_Search_IStorageFileQueryResult2 ?? Make___objRef__Windows_Storage_Search_IStorageFileQueryResult2();

        // Back proxy to allow hooking up special interfaces.
        private IStorageFileQueryResult _default => null;


        public static global::Windows.Storage.Search.StorageFileQueryResult FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Search.StorageFileQueryResult>.FromAbi(thisPtr);

        internal StorageFileQueryResult(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Search.IStorageFileQueryResult).GetHelperType()));
        }

        public static bool operator ==(StorageFileQueryResult x, StorageFileQueryResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StorageFileQueryResult x, StorageFileQueryResult y) => !(x == y);
        public bool Equals(StorageFileQueryResult other) => this == other;
        public override bool Equals(object obj) => obj is StorageFileQueryResult that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> GetFilesAsync(uint startIndex, uint maxNumberOfItems) => global::ABI.Windows.Storage.Search.IStorageFileQueryResultMethods.GetFilesAsync(_objRef__Windows_Storage_Search_IStorageFileQueryResult, startIndex, maxNumberOfItems);

        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> GetFilesAsync() => global::ABI.Windows.Storage.Search.IStorageFileQueryResultMethods.GetFilesAsync(_objRef__Windows_Storage_Search_IStorageFileQueryResult);

        public global::Windows.Foundation.IAsyncOperation<uint> GetItemCountAsync() => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.GetItemCountAsync(_objRef__Windows_Storage_Search_IStorageQueryResultBase);
        global::Windows.Foundation.IAsyncOperation<uint> global::Windows.Storage.Search.IStorageQueryResultBase.GetItemCountAsync() => GetItemCountAsync();

        public global::Windows.Foundation.IAsyncOperation<uint> FindStartIndexAsync(object value) => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.FindStartIndexAsync(_objRef__Windows_Storage_Search_IStorageQueryResultBase, value);
        global::Windows.Foundation.IAsyncOperation<uint> global::Windows.Storage.Search.IStorageQueryResultBase.FindStartIndexAsync(object value) => FindStartIndexAsync(value);

        public global::Windows.Storage.Search.QueryOptions GetCurrentQueryOptions() => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.GetCurrentQueryOptions(_objRef__Windows_Storage_Search_IStorageQueryResultBase);
        global::Windows.Storage.Search.QueryOptions global::Windows.Storage.Search.IStorageQueryResultBase.GetCurrentQueryOptions() => GetCurrentQueryOptions();

        public void ApplyNewQueryOptions(global::Windows.Storage.Search.QueryOptions newQueryOptions) => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.ApplyNewQueryOptions(_objRef__Windows_Storage_Search_IStorageQueryResultBase, newQueryOptions);
        void global::Windows.Storage.Search.IStorageQueryResultBase.ApplyNewQueryOptions(global::Windows.Storage.Search.QueryOptions newQueryOptions) => ApplyNewQueryOptions(newQueryOptions);

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> ContentsChanged
        {
            add => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_ContentsChanged(_objRef__Windows_Storage_Search_IStorageQueryResultBase, this).Item1(value);
            remove => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_ContentsChanged(_objRef__Windows_Storage_Search_IStorageQueryResultBase, this).Item2(value);
        }
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> global::Windows.Storage.Search.IStorageQueryResultBase.ContentsChanged
        {
            add => ContentsChanged += value;
            remove => ContentsChanged -= value;
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> OptionsChanged
        {
            add => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_OptionsChanged(_objRef__Windows_Storage_Search_IStorageQueryResultBase, this).Item1(value);
            remove => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.Get_OptionsChanged(_objRef__Windows_Storage_Search_IStorageQueryResultBase, this).Item2(value);
        }
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object> global::Windows.Storage.Search.IStorageQueryResultBase.OptionsChanged
        {
            add => OptionsChanged += value;
            remove => OptionsChanged -= value;
        }

        global::Windows.Storage.StorageFolder global::Windows.Storage.Search.IStorageQueryResultBase.Folder => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.get_Folder(_objRef__Windows_Storage_Search_IStorageQueryResultBase);

        public global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Windows.Data.Text.TextSegment>> GetMatchingPropertiesWithRanges(global::Windows.Storage.StorageFile file) => global::ABI.Windows.Storage.Search.IStorageFileQueryResult2Methods.GetMatchingPropertiesWithRanges(_objRef__Windows_Storage_Search_IStorageFileQueryResult2, file);

        public global::Windows.Storage.StorageFolder Folder => global::ABI.Windows.Storage.Search.IStorageQueryResultBaseMethods.get_Folder(_objRef__Windows_Storage_Search_IStorageQueryResultBase);

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
