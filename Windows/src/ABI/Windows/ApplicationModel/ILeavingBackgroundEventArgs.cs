/*
 * Exposes a native object as the projected ILeavingBackgroundEventArgs interface. The GetDeferral
 * export serves native callers with managed results, and the explicit member forwards managed
 * calls to the native side.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("39C6EC9A-AE6E-46F9-A07A-CFC23F88733E")]
    internal interface ILeavingBackgroundEventArgs : global::Windows.ApplicationModel.ILeavingBackgroundEventArgs
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Reachable only from native code, as UnmanagedCallersOnly requires, so every exception is
        /// caught and returned as an HRESULT instead of propagating.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_GetDeferral_0(nint thisPtr, nint* value)
        {
            *value = default;
            global::Windows.Foundation.Deferral __retval = default;
            // The out pointer was cleared beforehand, so a failure leaves the caller a null
            // deferral.
            try
            {
                __retval = global::WinRT.ComWrappersSupport.FindObject<global::Windows.ApplicationModel.ILeavingBackgroundEventArgs>(thisPtr).GetDeferral();
                *value = ABI.Windows.Foundation.Deferral.FromManaged(__retval);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception as error info so the native caller can read it.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success result.
            return 0;
        }
        /// <summary>
        /// Managed callers are served by passing the interface's object reference, looked up by
        /// type handle, to the shared GetDeferral helper.
        /// </summary>
        global::Windows.Foundation.Deferral global::Windows.ApplicationModel.ILeavingBackgroundEventArgs.GetDeferral() => ILeavingBackgroundEventArgsMethods.GetDeferral(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.ApplicationModel.ILeavingBackgroundEventArgs).TypeHandle));
    }
}
