/*
 * Declares two provider types, one for each panel animation style file. Each has a private
 * constructor and a static Singleton field, so that field holds its only instance.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>StackPanelIntroAnimation.axaml maps no prefixes of its own.</summary>
        private sealed class StackPanelIntroAnimationStyleKey : XmlNamespaceInfoProvider
        {
            public static readonly StackPanelIntroAnimationStyleKey Singleton = new();

            private StackPanelIntroAnimationStyleKey()
            {
            }
        }

        /// <summary>WrapPanelResizingAnimation.axaml maps no prefixes of its own.</summary>
        private sealed class WrapPanelResizingAnimationStyleKey : XmlNamespaceInfoProvider
        {
            public static readonly WrapPanelResizingAnimationStyleKey Singleton = new();

            private WrapPanelResizingAnimationStyleKey()
            {
            }
        }
    }
}
