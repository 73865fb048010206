/*
 * Builds two templates: the Emptiable template and the Empty template. The Emptiable template
 * overlays its content, its EmptyContent and a fallback Empty control in one Panel cell. The Empty
 * template stacks an icon above a caption. Every part is registered under its name in the
 * template's name scope, where styles and code can find it. The builders only fix the starting
 * state; which of the overlaid parts is visible is left to styles.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Documents;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private static class EmptiableStylesClosure
        {
            /// <summary>
            /// The content, the given empty content and the default Empty share one cell. The last
            /// two start hidden; the :empty styles swap them in for the content.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // The provider must supply a name scope. If it does not, the cast yields null and
                // the first Register throws.
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                // A Panel gives every child the full cell, so the three parts overlap rather than
                // stack.
                var root = new Panel();

                var mainContentPresenter = new ContentPresenter { Name = "MainContentPresenter" };
                root.Children.Add(mainContentPresenter);
                nameScope.Register("MainContentPresenter", mainContentPresenter);
                // Mirrors the templated ContentControl's content, template and alignment, but not
                // its Padding, unlike CreateContentPresenter.
                mainContentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                mainContentPresenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
                mainContentPresenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty));
                mainContentPresenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));

                var emptyContentPresenter = new ContentPresenter { Name = "EmptyContentPresenter" };
                root.Children.Add(emptyContentPresenter);
                nameScope.Register("EmptyContentPresenter", emptyContentPresenter);
                // Hidden at template priority. An invisible child takes no space and draws
                // nothing, so only the visible parts count.
                emptyContentPresenter.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
                // No content template is bound here, unlike on the main presenter.
                emptyContentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(Emptiable.EmptyContentProperty));

                var defaultEmpty = new Empty { Name = "DefaultEmpty" };
                root.Children.Add(defaultEmpty);
                nameScope.Register("DefaultEmpty", defaultEmpty);
                // Starts hidden like the empty presenter, and neither Icon nor Text is set on it
                // here.
                defaultEmpty.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);

                return root;
            }
        }

        private static class EmptyStylesClosure
        {
            /// <summary>
            /// The icon above the text, both centred and in the secondary text colour.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;

                // Leaves 8 units between the icon and the caption.
                var root = new StackPanel { Spacing = 8 };
                root.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                root.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // TextElement.Foreground is inherited, so the icon and the caption both take this
                // brush, and the dynamic resource follows theme variant changes.
                root.Bind(TextElement.ForegroundProperty, new DynamicResourceExtension("TextFillColorSecondaryBrush"));

                var iconPresenter = new ContentPresenter { Name = "IconPresenter" };
                root.Children.Add(iconPresenter);
                nameScope.Register("IconPresenter", iconPresenter);
                iconPresenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                // A font size of 32 on the presenter is inherited by text-based icon content
                // inside it, so glyph icons draw larger than the caption.
                iconPresenter.SetValue(ContentPresenter.FontSizeProperty, 32d, BindingPriority.Template);
                iconPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(Empty.IconProperty));

                var text = new TextBlock { Name = "TextBlock" };
                root.Children.Add(text);
                nameScope.Register("TextBlock", text);
                text.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                text.Bind(TextBlock.TextProperty, new TemplateBinding(Empty.TextProperty));

                return root;
            }
        }
    }
}
