/*
 * Exposes the static members of the native tile flyout update manager: creating flyout updaters
 * for the current application, for a given application id or for a secondary tile, and fetching
 * template XML by template type. One activation factory is built from the runtime class name. The
 * statics interface reference is obtained from it lazily, on first use, and then shared by every
 * static method. The XmlDocument that GetTemplateContent returns is the type the
 * TileFlyoutNotification constructor takes as content.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;
namespace Windows.UI.Notifications
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal static class TileFlyoutUpdateManager
    {
        /// <summary>
        /// Activation factory for the runtime class, located by its namespace and full class name;
        /// both As and the statics reference come from it.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Notifications", "Windows.UI.Notifications.TileFlyoutUpdateManager");
        volatile private static global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics;
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics()
        {
            // _factory._As runs before the compare, so a thread that loses a race still performs
            // the query, but only the first stored reference is kept and returned.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics, _factory._As(GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileFlyoutUpdateManagerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics;
        }
        /// <summary>
        /// Returns the cached statics reference, or creates it on the first call.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics => ___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics ?? Make___objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics();
        /// <summary>
        /// Each of these methods forwards its arguments, with the lazily obtained statics
        /// reference, to the matching native static method.
        /// </summary>
        public static Windows.UI.Notifications.TileFlyoutUpdater CreateTileFlyoutUpdaterForApplication() => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdateManagerStaticsMethods.CreateTileFlyoutUpdaterForApplication(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics);
        public static Windows.UI.Notifications.TileFlyoutUpdater CreateTileFlyoutUpdaterForApplication(string applicationId) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdateManagerStaticsMethods.CreateTileFlyoutUpdaterForApplication(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics, applicationId);
        public static Windows.UI.Notifications.TileFlyoutUpdater CreateTileFlyoutUpdaterForSecondaryTile(string tileId) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdateManagerStaticsMethods.CreateTileFlyoutUpdaterForSecondaryTile(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics, tileId);
        public static Windows.Data.Xml.Dom.XmlDocument GetTemplateContent(Windows.UI.Notifications.TileFlyoutTemplateType type) => global::ABI.Windows.UI.Notifications.ITileFlyoutUpdateManagerStaticsMethods.GetTemplateContent(_objRef_global__Windows_UI_Notifications_ITileFlyoutUpdateManagerStatics, type);
    }
}
