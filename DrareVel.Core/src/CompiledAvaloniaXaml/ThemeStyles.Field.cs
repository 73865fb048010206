/*
 * Builds the Field template: a two-row Grid with the label across the top and the prefix, content
 * and suffix side by side beneath it. Label, prefix and suffix bind to the Field's own properties,
 * and the middle presenter binds to its content. Each part is registered by name in the template's
 * name scope.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private static class FieldStylesClosure
        {
            /// <summary>
            /// The label spans the top row; below it the prefix, the content and the suffix sit
            /// side by side. The Field styles hide the label, prefix and suffix until they are set.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // Register needs a name scope from the provider. Without one, the cast yields null
                // and the first Register throws.
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;

                // Auto columns fit the prefix and suffix, margins included, and the star column
                // takes the rest. At width 300, a 40-wide prefix (48 with its margin) and a
                // 30-wide suffix (38) leave 214 for the content.
                var root = new Grid
                {
                    RowDefinitions = new RowDefinitions("Auto,Auto"),
                    ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto"),
                };

                var label = new Label { Name = "LabelControl" };
                root.Children.Add(label);
                nameScope.Register("LabelControl", label);
                // Row and column stay at 0, so the label spans all three columns of the top row.
                label.SetValue(Grid.ColumnSpanProperty, 3, BindingPriority.Template);
                // Zero padding and a 4-unit bottom margin set the only spacing between the label
                // and the row below.
                label.SetValue(TemplatedControl.PaddingProperty, new Thickness(0), BindingPriority.Template);
                label.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 0, 4), BindingPriority.Template);
                label.Bind(ContentControl.ContentProperty, new TemplateBinding(Field.LabelProperty));

                var prefix = new TextBlock { Name = "PrefixTextBlock" };
                root.Children.Add(prefix);
                nameScope.Register("PrefixTextBlock", prefix);
                prefix.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                prefix.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // The column stays 0, and the 8-unit right margin separates the prefix from the
                // content.
                prefix.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 8, 0), BindingPriority.Template);
                prefix.Bind(TextBlock.TextProperty, new TemplateBinding(Field.PrefixProperty));

                var mainContent = new ContentPresenter { Name = "MainContent" };
                root.Children.Add(mainContent);
                nameScope.Register("MainContent", mainContent);
                mainContent.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                mainContent.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                mainContent.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                // Only content and template are bound, so no padding or alignment passes through,
                // unlike CreateContentPresenter.
                mainContent.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));

                var suffix = new TextBlock { Name = "SuffixTextBlock" };
                root.Children.Add(suffix);
                nameScope.Register("SuffixTextBlock", suffix);
                suffix.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                suffix.SetValue(Grid.ColumnProperty, 2, BindingPriority.Template);
                suffix.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                suffix.SetValue(Layoutable.MarginProperty, new Thickness(8, 0, 0, 0), BindingPriority.Template);
                suffix.Bind(TextBlock.TextProperty, new TemplateBinding(Field.SuffixProperty));

                return root;
            }
        }
    }
}
