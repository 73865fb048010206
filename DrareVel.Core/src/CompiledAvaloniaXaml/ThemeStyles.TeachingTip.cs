/*
 * Supplies a Button control theme for teaching tips. It keeps everything from the default Button
 * theme except the corners, the border and the text colour.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// There is one shared instance, reached through Singleton; the private constructor stops
        /// any other instance from being made.
        /// </summary>
        private sealed class TeachingTipStylesPopulator : XmlNamespaceInfoProvider
        {
            public static readonly TeachingTipStylesPopulator Singleton = new();

            private TeachingTipStylesPopulator()
            {
            }
        }

        private static class TeachingTipStylesClosure
        {
            /// <summary>
            /// "MyActionButtonTheme": the default Button, squared off with the same 2-pixel accent
            /// border and accent text as the sr-accent tip around it.
            /// </summary>
            public static object BuildActionButtonTheme(IServiceProvider serviceProvider)
            {
                // BasedOn finds the Button theme through a static resource lookup once, when this
                // is built. Every setter that is not overridden here is inherited from that theme.
                return new ControlTheme(typeof(Button))
                {
                    BasedOn = (ControlTheme)new StaticResourceExtension(typeof(Button)).ProvideValue(serviceProvider),
                    Setters =
                    {
                        new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(0)),
                        new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(2)),
                        new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("AccentTextFillColorTertiaryBrush")),
                        new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("AccentTextFillColorPrimaryBrush"))
                    }
                };
            }
        }
    }
}
