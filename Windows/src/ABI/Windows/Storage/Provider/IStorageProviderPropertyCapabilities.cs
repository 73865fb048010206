/*
 * Bridges the property-capability check between native WinRT callers and managed code in both
 * directions. The native entry point converts the incoming HSTRING name to a managed string, asks
 * the managed implementation whether the property is supported, and writes the answer as a byte.
 * The explicit implementation goes the other way: it looks up this interface's native object
 * reference and delegates to the static helper.
 */
namespace ABI.Windows.Storage.Provider
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("658D2F0E-63B7-4567-ACF9-51ABE301DDA5")]
    internal unsafe interface IStorageProviderPropertyCapabilities : global::Windows.Storage.Provider.IStorageProviderPropertyCapabilities
    {
        public static new nint AbiToProjectionVftablePtr = default;

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_IsPropertySupported_0(nint thisPtr, nint propertyCanonicalName, byte* isSupported)
        {
            bool __isSupported = default;
            *isSupported = default;
            try
            {
                __isSupported = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderPropertyCapabilities>(thisPtr).IsPropertySupported(global::WinRT.MarshalString.FromAbi(propertyCanonicalName));
                *isSupported = (byte)(__isSupported ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252

        bool global::Windows.Storage.Provider.IStorageProviderPropertyCapabilities.IsPropertySupported(string propertyCanonicalName)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderPropertyCapabilities).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderPropertyCapabilitiesMethods.IsPropertySupported(_obj, propertyCanonicalName);
        }
    }
}
