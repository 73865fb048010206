/*
 * Exposes static shutdown and power-state calls by forwarding them to a native activation factory.
 * Two interface references are taken from _factory lazily, one per statics interface, and each
 * public method passes the matching one to its ABI method. The second interface is queried only
 * when IsPowerStateSupported or EnterPowerState is first called, so BeginShutdown and
 * CancelShutdown never need it.
 */
using WinRT;

namespace Windows.System
{
    [global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 65536u)]
    internal static class ShutdownManager
    {

        /// <summary>
        /// Asks _factory for IShutdownManagerStatics and publishes the result with CompareExchange,
        /// which stores it only if the field is still null. Reading the field back afterwards makes
        /// every racing caller return the one reference that was stored.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IShutdownManagerStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IShutdownManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IShutdownManagerStatics).GetHelperType())), default);
            return ___objRef_global__Windows_System_IShutdownManagerStatics;
        }
        /// <summary>
        /// Null until first use; volatile so a reference published by one thread is visible to the
        /// others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IShutdownManagerStatics;
        /// <summary>
        /// Fast path: the stored reference is returned directly, and the factory is queried only
        /// while the field is null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IShutdownManagerStatics => ___objRef_global__Windows_System_IShutdownManagerStatics ?? Make___objRef_global__Windows_System_IShutdownManagerStatics();
        /// <summary>
        /// Uses the same lazy, publish-once pattern for IShutdownManagerStatics2.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IShutdownManagerStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IShutdownManagerStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IShutdownManagerStatics2).GetHelperType())), default);
            return ___objRef_global__Windows_System_IShutdownManagerStatics2;
        }
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IShutdownManagerStatics2;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IShutdownManagerStatics2 => ___objRef_global__Windows_System_IShutdownManagerStatics2 ?? Make___objRef_global__Windows_System_IShutdownManagerStatics2();
        public static I As<I>() => _factory.AsInterface<I>();
        /// <inheritdoc cref="global::Windows.System.IShutdownManagerStatics.BeginShutdown(global::Windows.System.ShutdownKind, global::System.TimeSpan)"/>
        public static void BeginShutdown(global::Windows.System.ShutdownKind shutdownKind, global::System.TimeSpan timeout)
        {
            // timeout is passed through as given; this wrapper makes no range check.
            global::ABI.Windows.System.IShutdownManagerStaticsMethods.BeginShutdown(_objRef_global__Windows_System_IShutdownManagerStatics, shutdownKind, timeout);
        }
        /// <inheritdoc cref="global::Windows.System.IShutdownManagerStatics.CancelShutdown()"/>
        public static void CancelShutdown()
        {
            global::ABI.Windows.System.IShutdownManagerStaticsMethods.CancelShutdown(_objRef_global__Windows_System_IShutdownManagerStatics);
        }
        /// <inheritdoc cref="global::Windows.System.IShutdownManagerStatics2.IsPowerStateSupported(global::Windows.System.PowerState)"/>
        public static bool IsPowerStateSupported(global::Windows.System.PowerState powerState)
        {
            return global::ABI.Windows.System.IShutdownManagerStatics2Methods.IsPowerStateSupported(_objRef_global__Windows_System_IShutdownManagerStatics2, powerState);
        }
        /// <inheritdoc cref="global::Windows.System.IShutdownManagerStatics2.EnterPowerState(global::Windows.System.PowerState)"/>
        public static void EnterPowerState(global::Windows.System.PowerState powerState)
        {
            global::ABI.Windows.System.IShutdownManagerStatics2Methods.EnterPowerState(_objRef_global__Windows_System_IShutdownManagerStatics2, powerState);
        }
        /// <inheritdoc cref="global::Windows.System.IShutdownManagerStatics2.EnterPowerState(global::Windows.System.PowerState, global::System.TimeSpan)"/>
        public static void EnterPowerState(global::Windows.System.PowerState powerState, global::System.TimeSpan wakeUpAfter)
        {
            global::ABI.Windows.System.IShutdownManagerStatics2Methods.EnterPowerState(_objRef_global__Windows_System_IShutdownManagerStatics2, powerState, wakeUpAfter);
        }
        /// <summary>
        /// Activation factory for the runtime class Windows.System.ShutdownManager. Every static
        /// member reaches the native side through it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.ShutdownManager");
    }
}
