using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media.Transformation;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class NavigationBackButtonPopulator : XmlNamespaceInfoProvider
        {
            public static readonly NavigationBackButtonPopulator Singleton = new();

            private NavigationBackButtonPopulator()
            {
            }
        }

        private static class NavigationBackButtonTemplateClosure
        {
            /// <summary>
            /// A back arrow. The parts carry the names that PaneToggleButtonStyle's pointer-over,
            /// pressed and disabled styles look for (LayoutRoot, ContentRoot, IconHost, Icon), so
            /// the theme's states still reach them.
            /// </summary>
            public static object BuildTemplate(IServiceProvider serviceProvider)
            {
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var layoutRoot = new Border { Name = "LayoutRoot" };
                nameScope?.Register("LayoutRoot", layoutRoot);
                layoutRoot[!Border.BackgroundProperty] = new TemplateBinding(TemplatedControl.BackgroundProperty);
                layoutRoot[!Layoutable.MarginProperty] = new TemplateBinding(TemplatedControl.PaddingProperty);
                layoutRoot.Bind(Border.CornerRadiusProperty, layoutRoot.GetResourceObservable("ControlCornerRadius"), BindingPriority.Template);

                var contentRoot = new Grid { Name = "ContentRoot" };
                layoutRoot.Child = contentRoot;
                nameScope?.Register("ContentRoot", contentRoot);

                var iconHost = new Viewbox { Name = "IconHost" };
                contentRoot.Children.Add(iconHost);
                nameScope?.Register("IconHost", iconHost);
                iconHost.SetValue(Layoutable.WidthProperty, 16d, BindingPriority.Template);
                iconHost.SetValue(Layoutable.HeightProperty, 16d, BindingPriority.Template);
                iconHost.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                iconHost.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                // Font family and size come from the theme's setters on the button: the Back
                // glyph of the Symbols font.
                var icon = new TextBlock { Name = "Icon" };
                iconHost.Child = icon;
                nameScope?.Register("Icon", icon);
                icon.SetValue(TextBlock.TextProperty, "\uE112", BindingPriority.Template);
                // The theme squeezes the icon while pressed; this eases it in and out.
                icon.SetValue(Animatable.TransitionsProperty, new Transitions
                {
                    new TransformOperationsTransition
                    {
                        Property = Visual.RenderTransformProperty,
                        Duration = TimeSpan.FromMilliseconds(83)
                    }
                }, BindingPriority.Template);

                return layoutRoot;
            }
        }
    }
}
