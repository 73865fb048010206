using ABI.Windows.UI.Notifications;
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal static class BadgeUpdateManager
    {
        /// <summary>
        /// Lets callers query the activation factory for any interface it implements beyond the two
        /// statics interfaces used below.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Built once from the namespace and the runtime class name; every static member below goes
        /// through this factory.
        /// </summary>
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.UI.Notifications", "Windows.UI.Notifications.BadgeUpdateManager");

        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics;
        /// <summary>
        /// Threads may race on first use; CompareExchange keeps the first stored reference, so all
        /// callers share one interface pointer.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Notifications.IBadgeUpdateManagerStatics)))), null);
            return ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics;
        }

        /// <summary>
        /// The statics interface is queried only on first use and then reused for every badge
        /// updater and template call.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics => ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics ?? Make___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics();
        
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2;
        /// <summary>
        /// Kept apart from the first statics interface so the per-user call queries it only when it
        /// is actually needed.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Notifications.IBadgeUpdateManagerStatics2)))), null);
            return ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2;
        }

        /// <summary>
        /// Only GetForUser uses this reference; it is the one member marked for a later OS version
        /// than the rest of the class.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2 => ___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2 ?? Make___objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2();
        
        /// <summary>
        /// Creates a badge updater for the current app.
        /// </summary>
        /// <returns>The new badge updater.</returns>
        public static global::Windows.UI.Notifications.BadgeUpdater CreateBadgeUpdaterForApplication() => global::ABI.Windows.UI.Notifications.IBadgeUpdateManagerStaticsMethods.CreateBadgeUpdaterForApplication(_objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics);
        /// <summary>
        /// Creates a badge updater for the app with the given application ID.
        /// </summary>
        /// <param name="applicationId">The ID of the app to update the badge for.</param>
        /// <returns>The new badge updater.</returns>
        public static global::Windows.UI.Notifications.BadgeUpdater CreateBadgeUpdaterForApplication(string applicationId) => global::ABI.Windows.UI.Notifications.IBadgeUpdateManagerStaticsMethods.CreateBadgeUpdaterForApplication(_objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics, applicationId);
        /// <summary>
        /// Creates a badge updater for a secondary tile.
        /// </summary>
        /// <param name="tileId">The ID of the secondary tile to update the badge for.</param>
        /// <returns>The new badge updater.</returns>
        public static global::Windows.UI.Notifications.BadgeUpdater CreateBadgeUpdaterForSecondaryTile(string tileId) => global::ABI.Windows.UI.Notifications.IBadgeUpdateManagerStaticsMethods.CreateBadgeUpdaterForSecondaryTile(_objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics, tileId);
        /// <summary>
        /// Gets the XML content of a badge template for use in a <see cref="BadgeNotification"/>.
        /// </summary>
        /// <param name="type">The badge template type.</param>
        /// <returns>
        /// The XML content of the specified badge template, as an <a href="/windows/desktop/api/Windows.Data.Xml.Dom/">XML DOM</a> object.
        /// </returns>
        public static global::Windows.Data.Xml.Dom.XmlDocument GetTemplateContent(global::Windows.UI.Notifications.BadgeTemplateType type) => global::ABI.Windows.UI.Notifications.IBadgeUpdateManagerStaticsMethods.GetTemplateContent(_objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics, type);
        /// <summary>
        /// Gets an interface used to manage badge notifications for the given user.
        /// </summary>
        /// <param name="user">The user whose badge updates are to be managed.</param>
        /// <returns>An interface to manage badge updates for the specified user.</returns>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public static global::Windows.UI.Notifications.BadgeUpdateManagerForUser GetForUser(global::Windows.System.User user) => global::ABI.Windows.UI.Notifications.IBadgeUpdateManagerStatics2Methods.GetForUser(_objRef_global__Windows_UI_Notifications_IBadgeUpdateManagerStatics2, user);
    }
}
