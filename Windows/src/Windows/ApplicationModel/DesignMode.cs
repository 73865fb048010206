/*
 * Exposes two read-only design-mode flags from the Windows Runtime as static properties. Each flag
 * is read through its own statics interface. Both interfaces come from the same activation
 * factory, are fetched lazily and are cached in volatile fields. As a result, the second interface
 * is requested only when DesignMode2Enabled is first read.
 */
using ABI.Windows.ApplicationModel;
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using System.Threading;
using System.Linq.Expressions;
using WinRT;
using Windows.Foundation.Metadata;
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static class DesignMode
    {
        /// <summary>
        /// Each field starts null and is filled by its Make method on first use; the exchange only
        /// replaces null, so a stored reference is never replaced afterwards.
        /// </summary>
        private volatile static WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IDesignModeStatics;
        private volatile static WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IDesignModeStatics2;
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Only the first thread to store a reference keeps it; the `is var _` pattern always
        /// matches, so the field's current value is what gets returned.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IDesignModeStatics() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IDesignModeStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IDesignModeStatics)))), null) is var _ ? ___objRef_global__Windows_ApplicationModel_IDesignModeStatics : null;
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IDesignModeStatics => ___objRef_global__Windows_ApplicationModel_IDesignModeStatics ?? Make___objRef_global__Windows_ApplicationModel_IDesignModeStatics();
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IDesignModeStatics2() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IDesignModeStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IDesignModeStatics2)))), null) is var _ ? ___objRef_global__Windows_ApplicationModel_IDesignModeStatics2 : null;
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IDesignModeStatics2 => ___objRef_global__Windows_ApplicationModel_IDesignModeStatics2 ?? Make___objRef_global__Windows_ApplicationModel_IDesignModeStatics2();
        /// <summary>
        /// Each read calls the native getter again; the flag itself is not cached on the managed
        /// side.
        /// </summary>
        public static bool DesignModeEnabled => global::ABI.Windows.ApplicationModel.IDesignModeStaticsMethods.get_DesignModeEnabled(_objRef_global__Windows_ApplicationModel_IDesignModeStatics);
        /// <summary>
        /// Carries a later OS build attribute than the class, and its statics interface is fetched
        /// only when this property is read.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static bool DesignMode2Enabled => global::ABI.Windows.ApplicationModel.IDesignModeStatics2Methods.get_DesignMode2Enabled(_objRef_global__Windows_ApplicationModel_IDesignModeStatics2);
        /// <summary>
        /// The reference fields above have no initializers, so this is the only static
        /// initialization and it runs before any member uses _factory; it names the namespace and
        /// runtime class whose factory supplies both statics interfaces.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.ApplicationModel", "Windows.ApplicationModel.DesignMode");
    }
}
