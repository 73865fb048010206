/*
 * Exposes static time-zone queries and changes by forwarding to interfaces fetched from a native
 * activation factory. Each of the two statics interfaces is queried from _factory once, on first
 * use, and shared by all later calls. The properties have no backing fields, so each read calls
 * into the native object again. AutoUpdateTimeZoneAsync returns the native asynchronous operation
 * without awaiting it.
 */
using WinRT;

namespace Windows.System
{
    [global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 65536u)]
    internal static class TimeZoneSettings
    {

        /// <summary>
        /// CompareExchange keeps only the first reference stored into the null field. The field is
        /// read back, so concurrent first callers all get that same reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_ITimeZoneSettingsStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ITimeZoneSettingsStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.ITimeZoneSettingsStatics).GetHelperType())), default);
            return ___objRef_global__Windows_System_ITimeZoneSettingsStatics;
        }
        /// <summary>
        /// volatile so a reference stored by one thread is seen on other threads by the null check
        /// in the getter below.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ITimeZoneSettingsStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_ITimeZoneSettingsStatics => ___objRef_global__Windows_System_ITimeZoneSettingsStatics ?? Make___objRef_global__Windows_System_ITimeZoneSettingsStatics();
        /// <summary>
        /// Uses the same publish-once pattern for the second statics interface, which is fetched
        /// only when AutoUpdateTimeZoneAsync is first called.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_ITimeZoneSettingsStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ITimeZoneSettingsStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.ITimeZoneSettingsStatics2).GetHelperType())), default);
            return ___objRef_global__Windows_System_ITimeZoneSettingsStatics2;
        }
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ITimeZoneSettingsStatics2;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_ITimeZoneSettingsStatics2 => ___objRef_global__Windows_System_ITimeZoneSettingsStatics2 ?? Make___objRef_global__Windows_System_ITimeZoneSettingsStatics2();
        /// <summary>
        /// Returns the factory as any interface I, queried on each call without caching.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <inheritdoc cref="global::Windows.System.ITimeZoneSettingsStatics.ChangeTimeZoneByDisplayName(string)"/>
        public static void ChangeTimeZoneByDisplayName(string timeZoneDisplayName)
        {
            // The display name is passed unchanged; this wrapper does not check it against
            // SupportedTimeZoneDisplayNames.
            global::ABI.Windows.System.ITimeZoneSettingsStaticsMethods.ChangeTimeZoneByDisplayName(_objRef_global__Windows_System_ITimeZoneSettingsStatics, timeZoneDisplayName);
        }
        /// <inheritdoc cref="global::Windows.System.ITimeZoneSettingsStatics.CanChangeTimeZone"/>
        public static bool CanChangeTimeZone => global::ABI.Windows.System.ITimeZoneSettingsStaticsMethods.get_CanChangeTimeZone(_objRef_global__Windows_System_ITimeZoneSettingsStatics);
        /// <inheritdoc cref="global::Windows.System.ITimeZoneSettingsStatics.CurrentTimeZoneDisplayName"/>
        public static string CurrentTimeZoneDisplayName => global::ABI.Windows.System.ITimeZoneSettingsStaticsMethods.get_CurrentTimeZoneDisplayName(_objRef_global__Windows_System_ITimeZoneSettingsStatics);
        /// <inheritdoc cref="global::Windows.System.ITimeZoneSettingsStatics.SupportedTimeZoneDisplayNames"/>
        public static global::System.Collections.Generic.IReadOnlyList<string> SupportedTimeZoneDisplayNames => global::ABI.Windows.System.ITimeZoneSettingsStaticsMethods.get_SupportedTimeZoneDisplayNames(_objRef_global__Windows_System_ITimeZoneSettingsStatics);
        /// <inheritdoc cref="global::Windows.System.ITimeZoneSettingsStatics2.AutoUpdateTimeZoneAsync(global::System.TimeSpan)"/>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.AutoUpdateTimeZoneStatus> AutoUpdateTimeZoneAsync(global::System.TimeSpan timeout)
        {
            // The caller gets the operation itself and must await or poll it to obtain the status
            // result.
            return global::ABI.Windows.System.ITimeZoneSettingsStatics2Methods.AutoUpdateTimeZoneAsync(_objRef_global__Windows_System_ITimeZoneSettingsStatics2, timeout);
        }
        /// <summary>
        /// Activation factory for Windows.System.TimeZoneSettings; both statics interfaces are
        /// queried from it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.TimeZoneSettings");
    }
}
