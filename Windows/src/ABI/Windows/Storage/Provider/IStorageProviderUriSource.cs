/*
 * Bridges a storage provider's two lookups, path for a content URI and content info for a path,
 * between native WinRT code and managed code. Neither method returns a value. The native caller
 * passes in a result object, and the entry point wraps it as a managed object with FromAbi. It
 * then hands that object, with the converted string, to the managed implementation, so any answer
 * must reach the caller through that object. The explicit implementations go the other way,
 * resolving this interface's native object reference and delegating to the static helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace ABI.Windows.Storage.Provider
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B29806D1-8BE0-4962-8BB6-0D4C2E14D47A")]
    internal unsafe interface IStorageProviderUriSource : global::Windows.Storage.Provider.IStorageProviderUriSource
    {
        public static new nint AbiToProjectionVftablePtr = default;

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetPathForContentUri_0(nint thisPtr, nint contentUri, nint result)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUriSource>(thisPtr).GetPathForContentUri(global::WinRT.MarshalString.FromAbi(contentUri), ABI.Windows.Storage.Provider.StorageProviderGetPathForContentUriResult.FromAbi(result));
            }
            catch (global::System.Exception __exception__)
            {
                // An exception from the implementation is recorded as error info and becomes the
                // returned HRESULT; success returns 0.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252


        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetContentInfoForPath_1(nint thisPtr, nint path, nint result)
        {
            try
            {
                // The path arrives as an HSTRING and is converted to a managed string before the
                // result object is wrapped and both are passed in.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUriSource>(thisPtr).GetContentInfoForPath(global::WinRT.MarshalString.FromAbi(path), ABI.Windows.Storage.Provider.StorageProviderGetContentInfoForPathResult.FromAbi(result));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        void global::Windows.Storage.Provider.IStorageProviderUriSource.GetPathForContentUri(string contentUri, global::Windows.Storage.Provider.StorageProviderGetPathForContentUriResult result)
        {
            // The caller's result object is passed unchanged, with the resolved reference, to the
            // helper that makes the native call.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUriSource).TypeHandle);
            global::ABI.Windows.Storage.Provider.IStorageProviderUriSourceMethods.GetPathForContentUri(_obj, contentUri, result);
        }

        void global::Windows.Storage.Provider.IStorageProviderUriSource.GetContentInfoForPath(string path, global::Windows.Storage.Provider.StorageProviderGetContentInfoForPathResult result)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUriSource).TypeHandle);
            global::ABI.Windows.Storage.Provider.IStorageProviderUriSourceMethods.GetContentInfoForPath(_obj, path, result);
        }
    }
}
