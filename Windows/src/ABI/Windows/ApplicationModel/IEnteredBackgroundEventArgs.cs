/*
 * Lets a native object be used as the projected IEnteredBackgroundEventArgs interface in both
 * directions. Native callers reach managed code through the GetDeferral export, and managed
 * callers reach the native object through the explicit interface member.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never used
#pragma warning disable CS0109 // The member 'member' does not hide an accessible member. The new keyword is not required.

namespace ABI.Windows.ApplicationModel
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("F722DCC2-9827-403D-AAED-ECCA9AC17398")]
    internal interface IEnteredBackgroundEventArgs : global::Windows.ApplicationModel.IEnteredBackgroundEventArgs
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// UnmanagedCallersOnly means only native code calls this, through a function pointer, so
        /// no exception may escape. The catch turns each exception into an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_GetDeferral_0(nint thisPtr, nint* value)
        {
            *value = default;
            global::Windows.Foundation.Deferral __retval = default;
            // The out value was zeroed first, so on failure the caller sees a null pointer along
            // with the error code.
            try
            {
                __retval = global::WinRT.ComWrappersSupport.FindObject<global::Windows.ApplicationModel.IEnteredBackgroundEventArgs>(thisPtr).GetDeferral();
                *value = ABI.Windows.Foundation.Deferral.FromManaged(__retval);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info before its HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success.
            return 0;
        }
        /// <summary>
        /// Managed calls go the other way: the object reference for this interface's type handle is
        /// passed to the shared GetDeferral helper.
        /// </summary>
        global::Windows.Foundation.Deferral global::Windows.ApplicationModel.IEnteredBackgroundEventArgs.GetDeferral() => IEnteredBackgroundEventArgsMethods.GetDeferral(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.ApplicationModel.IEnteredBackgroundEventArgs).TypeHandle));
    }
}
