/*
 * Builds the two StickerControl templates. Build_1 makes a tilted, shadowed badge holding one
 * glyph, and Build_2 makes an empty panel for the :no-easter-eggs case.
 * StickerControlNamespaceInfoProvider is a singleton with only a private constructor.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class StickerControlNamespaceInfoProvider : XmlNamespaceInfoProvider
        {
            public static readonly StickerControlNamespaceInfoProvider Singleton = new();

            private StickerControlNamespaceInfoProvider()
            {
            }
        }

        private static class StickerControlTemplateClosure
        {
            /// <summary>
            /// Builds the default StickerControl template: a small tilted sticker with an emoji.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // Unlike the as-casts in the other templates, a name scope is required here: a
                // null one fails at Register.
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                var sticker = new Border { Name = "PART_Sticker" };
                nameScope.Register("PART_Sticker", sticker);
                sticker.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                sticker.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // Padding of 6 around the glyph and a corner radius of 8 on the badge.
                sticker.SetValue(Decorator.PaddingProperty, new Thickness(6), BindingPriority.Template);
                sticker.SetValue(Border.CornerRadiusProperty, new CornerRadius(8), BindingPriority.Template);
                sticker.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush"));
                // The shadow is parsed from its string form each time the template is built. The
                // badge is then rotated by -8 degrees, counter-clockwise, about its centre.
                sticker.SetValue(Border.BoxShadowProperty, BoxShadows.Parse("0 2 6 0 #40000000"), BindingPriority.Template);
                sticker.SetValue(Visual.RenderTransformProperty, new RotateTransform(-8), BindingPriority.Template);

                var text = new TextBlock();
                sticker.Child = text;
                text.SetValue(TextBlock.TextProperty, "\U0001F389", BindingPriority.Template);
                // The glyph size is fixed at 24 here rather than taken from a resource.
                text.SetValue(TextBlock.FontSizeProperty, 24.0, BindingPriority.Template);
                return sticker;
            }

            /// <summary>
            /// Builds the StickerControl template used under :no-easter-eggs: an empty panel, so
            /// no sticker is shown.
            /// </summary>
            public static object Build_2(IServiceProvider serviceProvider)
            {
                // A new empty panel on each call; it has no children, so nothing is drawn.
                return new Panel();
            }
        }
    }
}
