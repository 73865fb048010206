/*
 * ToastOcclusionManagerPreview is a static class, never instantiated. It builds an activation
 * factory for its runtime class name, and on first use it takes the statics interface from that
 * factory and caches it. SetToastWindowMargin forwards its window id and margin through that
 * cached interface.
 */
using WinRT;
namespace Windows.UI.Notifications.Preview {
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 851968u)]
    internal static class ToastOcclusionManagerPreview {
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics;
        /// <summary>
        /// Exposes any interface on the activation factory beyond the one method projected here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();


        /// <summary>
        /// CompareExchange keeps the first factory query result, so concurrent first calls all end
        /// up with one shared reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(IToastOcclusionManagerPreviewStatics).GetHelperType())), null) ?? ___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics => ___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics ?? Make___objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics();
        public static void SetToastWindowMargin(global::Windows.UI.WindowId appWindowId, double margin) => global::ABI.Windows.UI.Notifications.Preview.IToastOcclusionManagerPreviewStaticsMethods.SetToastWindowMargin(_objRef_global__Windows_UI_Notifications_Preview_IToastOcclusionManagerPreviewStatics, appWindowId, margin);
        /// <summary>
        /// This field initializer runs before any static member is first used, so _factory is set
        /// before the lazy lookup above runs.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Notifications.Preview", "Windows.UI.Notifications.Preview.ToastOcclusionManagerPreview");
    }
}
