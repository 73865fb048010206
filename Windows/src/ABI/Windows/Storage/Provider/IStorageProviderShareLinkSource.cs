/*
 * Connects a storage provider's share-link operations between native WinRT code and managed code.
 * The three native entry points follow the same path. Each maps the interface pointer back to its
 * managed implementation, exposes the native item list as a managed read-only list, and calls the
 * method. It then returns the resulting async operation as a native pointer, with 0 for success or
 * an HRESULT on failure. The three explicit implementations run the opposite way, resolving this
 * interface's native object reference and passing it with the list to the static helpers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ABI.Windows.Storage.Provider
{
    /// <summary>
    /// The attribute lets a managed wrapper around a native object be cast to this interface at run
    /// time, with these explicit members supplying the behavior; the Guid is the interface ID the
    /// native object is queried for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("4C6055E2-029C-5539-8E51-A1AFC838B5CB")]
    internal unsafe interface IStorageProviderShareLinkSource : global::Windows.Storage.Provider.IStorageProviderShareLinkSource
    {
        public static new nint AbiToProjectionVftablePtr = default;

        /// <summary>
        /// UnmanagedCallersOnly with stdcall makes this method callable only through a native
        /// function pointer, never directly from managed code. So no exception may escape; each one
        /// is caught and returned as an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_CreateLinkAsync_0(nint thisPtr, nint storageItemList, nint* operation)
        {
            global::Windows.Foundation.IAsyncOperation<global::System.Uri> __operation = default;
            *operation = default;
            try
            {
                // FindObject maps the raw interface pointer back to the managed object that
                // implements the interface, and the native item list reaches it as a managed
                // IReadOnlyList.
                __operation = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderShareLinkSource>(thisPtr).CreateLinkAsync(global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>>.FromAbi(storageItemList));
                *operation = (global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::System.Uri>>.FromManaged(__operation));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252


        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetDefaultAccessControlStringAsync_1(nint thisPtr, nint storageItemList, nint* operation)
        {
            global::Windows.Foundation.IAsyncOperation<string> __operation = default;
            *operation = default;
            try
            {
                // Same shape as CreateLinkAsync, but the operation yields a string; the output
                // stays null if the implementation throws.
                __operation = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderShareLinkSource>(thisPtr).GetDefaultAccessControlStringAsync(global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>>.FromAbi(storageItemList));
                *operation = (global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<string>>.FromManaged(__operation));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetState_2(nint thisPtr, nint storageItemList, nint* operation)
        {
            global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Provider.StorageProviderShareLinkState> __operation = default;
            *operation = default;
            try
            {
                // Also takes the item list but yields an async share-link state; any failure
                // inside the try block returns the HRESULT and leaves the output null.
                __operation = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderShareLinkSource>(thisPtr).GetState(global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem>>.FromAbi(storageItemList));
                *operation = (global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Provider.StorageProviderShareLinkState>>.FromManaged(__operation));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        global::Windows.Foundation.IAsyncOperation<global::System.Uri> global::Windows.Storage.Provider.IStorageProviderShareLinkSource.CreateLinkAsync(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem> storageItemList)
        {
            // GetObjectReferenceForType resolves the native interface pointer for this interface's
            // IID on the wrapped object; the static helper then makes the actual native call with
            // it.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderShareLinkSource).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderShareLinkSourceMethods.CreateLinkAsync(_obj, storageItemList);
        }

        global::Windows.Foundation.IAsyncOperation<string> global::Windows.Storage.Provider.IStorageProviderShareLinkSource.GetDefaultAccessControlStringAsync(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem> storageItemList)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderShareLinkSource).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderShareLinkSourceMethods.GetDefaultAccessControlStringAsync(_obj, storageItemList);
        }

        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Provider.StorageProviderShareLinkState> global::Windows.Storage.Provider.IStorageProviderShareLinkSource.GetState(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.IStorageItem> storageItemList)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderShareLinkSource).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderShareLinkSourceMethods.GetState(_obj, storageItemList);
        }
    }
}
