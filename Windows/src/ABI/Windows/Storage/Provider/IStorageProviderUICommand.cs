/*
 * Makes a storage provider UI command, with its Label, Description, Icon, State and Invoke, usable
 * from both native WinRT code and managed code. Each stdcall entry point clears its output, finds
 * the managed command behind the interface pointer, and reads the property or runs Invoke. It then
 * converts the value to its ABI form: HSTRINGs for the two strings, a native Uri for Icon and a
 * 32-bit integer for State. Failures are recorded as error info and returned as an HRESULT, with 0
 * meaning success. The explicit members run the other way, resolving this interface's native
 * object reference and delegating each member to the static helper.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.Windows.Storage.Provider
{
    /// <summary>
    /// The attribute lets a managed wrapper around a native object be cast to this interface at run
    /// time; the Guid is the interface ID the native object is queried for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0C3E0760-D846-568F-9484-105CC57B502B")]
    internal unsafe interface IStorageProviderUICommand : global::Windows.Storage.Provider.IStorageProviderUICommand
    {
        public static new nint AbiToProjectionVftablePtr = default;

        /// <summary>
        /// Callable only through a native stdcall function pointer, never directly from managed
        /// code, so every exception has to be caught and turned into an HRESULT here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_Invoke_4(nint thisPtr)
        {
            try
            {
                // Invoke has no output, so the HRESULT is the only thing the native caller learns;
                // an exception thrown by the command becomes that HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUICommand>(thisPtr).Invoke();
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
        private static int Do_Abi_get_Description_1(nint thisPtr, nint* value)
        {
            string __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUICommand>(thisPtr).Description;
                *value = global::WinRT.MarshalString.FromManaged(__value);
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
        private static int Do_Abi_get_Icon_2(nint thisPtr, nint* value)
        {
            global::System.Uri __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUICommand>(thisPtr).Icon;
                *value = (ABI.System.Uri.FromManaged(__value));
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
        private static int Do_Abi_get_Label_0(nint thisPtr, nint* value)
        {
            string __value = default;
            *value = default;
            try
            {
                // Label is converted to an HSTRING the same way Description is.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUICommand>(thisPtr).Label;
                *value = global::WinRT.MarshalString.FromManaged(__value);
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
        private static int Do_Abi_get_State_3(nint thisPtr, global::Windows.Storage.Provider.StorageProviderUICommandState* value)
        {
            global::Windows.Storage.Provider.StorageProviderUICommandState __value = default;
            *(int*)value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderUICommand>(thisPtr).State;
                *(int*)value = (int)(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        void global::Windows.Storage.Provider.IStorageProviderUICommand.Invoke()
        {
            // Each explicit member resolves the native object reference for this interface's IID
            // afresh and hands it to the static helper, which makes the native call.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUICommand).TypeHandle);
            global::ABI.Windows.Storage.Provider.IStorageProviderUICommandMethods.Invoke(_obj);
        }
        
        string global::Windows.Storage.Provider.IStorageProviderUICommand.Description
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUICommand).TypeHandle);
                return global::ABI.Windows.Storage.Provider.IStorageProviderUICommandMethods.get_Description(_obj);
            }
        }

        global::System.Uri global::Windows.Storage.Provider.IStorageProviderUICommand.Icon
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUICommand).TypeHandle);
                return global::ABI.Windows.Storage.Provider.IStorageProviderUICommandMethods.get_Icon(_obj);
            }
        }
        
        string global::Windows.Storage.Provider.IStorageProviderUICommand.Label
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUICommand).TypeHandle);
                return global::ABI.Windows.Storage.Provider.IStorageProviderUICommandMethods.get_Label(_obj);
            }
        }

        global::Windows.Storage.Provider.StorageProviderUICommandState global::Windows.Storage.Provider.IStorageProviderUICommand.State
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderUICommand).TypeHandle);
                return global::ABI.Windows.Storage.Provider.IStorageProviderUICommandMethods.get_State(_obj);
            }
        }
    }
}
