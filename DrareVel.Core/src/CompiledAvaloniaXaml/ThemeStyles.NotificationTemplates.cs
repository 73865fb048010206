/*
 * Supplies the data templates for two notification content types. Each Build_1 returns a
 * DataTemplate restricted by DataType to its data class, whose Content is a deferred factory
 * pointing at the private Build_2 of the same class. Build_2 builds the visual tree and binds it
 * by property name to the item. Both templates size their text from the
 * MainWindowEmphasizedFontSize resource.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.NotificationTemplates;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private static class TwoIconsMaskTemplateClosure
        {
            /// <summary>
            /// The data template of a TwoIconsMaskTemplateData: its text centred between its two
            /// icons.
            /// </summary>
            public static unsafe object Build_1(IServiceProvider serviceProvider)
            {
                // DataType makes this template match only TwoIconsMaskTemplateData instances,
                // derived types included. The pointer to Build_2 is passed as nint, so Build_2
                // runs only when the factory is invoked.
                return new DataTemplate
                {
                    DataType = typeof(TwoIconsMaskTemplateData),
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                        (nint)(delegate*<IServiceProvider, object>)&Build_2, serviceProvider),
                };
            }

            private static object Build_2(IServiceProvider serviceProvider)
            {
                // The icons take their own widths in the Auto columns and the text gets the rest.
                // For example, with two 24-wide icons in a 300-wide grid, the text column is 252,
                // and its 12-wide side margins leave 228 before trimming.
                var root = new Grid { ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto") };

                var leftIcon = new FluentIcon();
                root.Children.Add(leftIcon);
                // A fixed 24 font size set at Template priority; the left icon stays in column 0
                // because no column is set.
                leftIcon.SetValue(FluentIcon.FontSizeProperty, 24d, BindingPriority.Template);
                leftIcon.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // ReflectionBinding resolves LeftIcon by name at runtime on the DataContext, and
                // nameof keeps the path in step with a rename.
                leftIcon.Bind(FluentIcon.GlyphProperty, new ReflectionBinding(nameof(TwoIconsMaskTemplateData.LeftIcon)));

                var text = new TextBlock();
                root.Children.Add(text);
                text.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                // A margin of 12 left and right and none above or below keeps the text off both
                // icons.
                text.SetValue(Layoutable.MarginProperty, new Thickness(12, 0), BindingPriority.Template);
                text.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                text.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // Trims with an ellipsis rather than wrapping, so a long text stays on one line
                // within the star column.
                text.SetValue(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis, BindingPriority.Template);
                // DynamicResourceExtension follows later changes of the resource instead of
                // reading it once.
                text.Bind(TextBlock.FontSizeProperty, new DynamicResourceExtension("MainWindowEmphasizedFontSize"));
                text.Bind(TextBlock.TextProperty, new ReflectionBinding(nameof(TwoIconsMaskTemplateData.Text)));

                var rightIcon = new FluentIcon();
                root.Children.Add(rightIcon);
                // Column 2 is the trailing Auto column.
                rightIcon.SetValue(Grid.ColumnProperty, 2, BindingPriority.Template);
                rightIcon.SetValue(FluentIcon.FontSizeProperty, 24d, BindingPriority.Template);
                rightIcon.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                rightIcon.Bind(FluentIcon.GlyphProperty, new ReflectionBinding(nameof(TwoIconsMaskTemplateData.RightIcon)));

                return root;
            }
        }

        private static class SimpleTextOverlayTemplateClosure
        {
            /// <summary>
            /// The data template of a SimpleTextOverlayTemplateData: its text, centred and wrapped.
            /// </summary>
            public static unsafe object Build_1(IServiceProvider serviceProvider)
            {
                // Same deferred pattern as the two-icon template: Build_2 runs only when the
                // factory is invoked.
                return new DataTemplate
                {
                    DataType = typeof(SimpleTextOverlayTemplateData),
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                        (nint)(delegate*<IServiceProvider, object>)&Build_2, serviceProvider),
                };
            }

            private static object Build_2(IServiceProvider serviceProvider)
            {
                var text = new TextBlock();
                text.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                text.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // TextAlignment centres each wrapped line inside the block, while
                // HorizontalAlignment centres the block itself; with only the latter, wrapped
                // lines would start at the left.
                text.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center, BindingPriority.Template);
                text.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap, BindingPriority.Template);
                text.Bind(TextBlock.FontSizeProperty, new DynamicResourceExtension("MainWindowEmphasizedFontSize"));
                text.Bind(TextBlock.TextProperty, new ReflectionBinding(nameof(SimpleTextOverlayTemplateData.Text)));
                return text;
            }
        }
    }
}
