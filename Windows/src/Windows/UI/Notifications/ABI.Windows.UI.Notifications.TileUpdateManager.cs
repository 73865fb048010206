/*
 * Exposes the static tile update operations of the Windows Runtime as static methods. One
 * activation factory for the TileUpdateManager runtime class is created with the type, and two
 * interface references are taken from it lazily, one per statics interface. The first four methods
 * use the first reference and GetForUser uses the second. Each method only forwards its arguments
 * and the matching reference to a helper that makes the native call.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // Variable is assigned but its value is never used
#pragma warning disable 0649 // Field is never assigned to
#nullable enable
namespace Windows.UI.Notifications
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    internal static class TileUpdateManager
    {
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Identifies the namespace and runtime class whose factory every member here depends on.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Notifications", "Windows.UI.Notifications.TileUpdateManager");
        /// <summary>
        /// Null until first use, then holds the factory narrowed to ITileUpdateManagerStatics.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics()
        {
            // The factory query may run on several racing threads, but CompareExchange keeps only
            // the first stored result, and each caller returns that one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics, _factory._As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileUpdateManagerStatics)))), null);
            return ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics;
        }
        /// <summary>
        /// Uses the cached reference when present and queries the factory only while it is still
        /// null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics => ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics ?? Make___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2()
        {
            // Same lazy publication as above, but for ITileUpdateManagerStatics2. It is queried
            // only when GetForUser first needs it.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2, _factory._As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileUpdateManagerStatics2)))), null);
            return ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2 => ___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2 ?? Make___objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2();

        /// <summary>
        /// This overload and the two that follow return a TileUpdater from the native side: one for
        /// the calling application, one for a given application ID, one for a secondary tile ID.
        /// </summary>
        public static global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForApplication() => global::ABI.Windows.UI.Notifications.ITileUpdateManagerStaticsMethods.CreateTileUpdaterForApplication(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics);

        public static global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForApplication(string applicationId) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerStaticsMethods.CreateTileUpdaterForApplication(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics, applicationId);

        public static global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForSecondaryTile(string tileId) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerStaticsMethods.CreateTileUpdaterForSecondaryTile(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics, tileId);

        /// <summary>
        /// Returns the template XML for the chosen template type as a native XmlDocument.
        /// </summary>
        public static global::Windows.Data.Xml.Dom.XmlDocument GetTemplateContent(global::Windows.UI.Notifications.TileTemplateType type) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerStaticsMethods.GetTemplateContent(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics, type);
        /// <summary>
        /// Marked for a later platform than the other methods, and the only user of the second
        /// statics reference.
        /// </summary>
        [SupportedOSPlatform("Windows10.0.14393.0")]public static global::Windows.UI.Notifications.TileUpdateManagerForUser GetForUser(global::Windows.System.User user) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerStatics2Methods.GetForUser(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerStatics2, user);
    }
}
#pragma warning restore 0108
#pragma warning restore 0162
#pragma warning restore 0219
#pragma warning restore 0649
