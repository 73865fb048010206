/*
 * Builds the HighlightBox template: a Panel holding an accent border and, above it, a content
 * presenter. The border is shown only while IsHighlight is true.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Maps no prefixes, so Resolve never finds a type through it.
        /// </summary>
        private sealed class HighlightBoxNamespaceInfoProvider : XmlNamespaceInfoProvider
        {
            public static readonly HighlightBoxNamespaceInfoProvider Singleton = new();

            private HighlightBoxNamespaceInfoProvider()
            {
            }
        }

        private static class HighlightBoxTemplateClosure
        {
            /// <summary>
            /// Builds the HighlightBox template: the content, with an accent outline drawn a little
            /// outside it while IsHighlight is true.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                // Children draw in order, so the border is added first and the content paints over
                // it.
                var root = new Panel();

                var highlight = new Border { Name = "PART_HighlightBorder" };
                nameScope.Register("PART_HighlightBorder", highlight);
                root.Children.Add(highlight);
                // The negative margin reaches past the control's bounds; the style turns clipping
                // off so it stays visible.
                highlight.SetValue(Layoutable.MarginProperty, new Thickness(-4, -2), BindingPriority.Template);
                // With the -4,-2 margin, the border reaches 4 units past the sides and 2 past the
                // top and bottom. Its 2-unit stroke therefore sits outside the content
                // horizontally and just meets it vertically.
                highlight.SetValue(Border.BorderThicknessProperty, new Thickness(2), BindingPriority.Template);
                highlight.SetValue(Border.CornerRadiusProperty, new CornerRadius(4), BindingPriority.Template);
                highlight.Bind(Border.BorderBrushProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
                // Hidden while IsHighlight is false, and while hidden the border takes no layout
                // space.
                highlight.Bind(Visual.IsVisibleProperty, new TemplateBinding(HighlightBox.IsHighlightProperty));

                var contentPresenter = CreateContentPresenter("PART_ContentPresenter");
                nameScope.Register("PART_ContentPresenter", contentPresenter);
                root.Children.Add(contentPresenter);

                return root;
            }
        }
    }
}
