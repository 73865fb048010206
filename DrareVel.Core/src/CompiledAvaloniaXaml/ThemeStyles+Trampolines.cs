/*
 * Builds the rich-text theme in code. It adds one Avalonia Style per selector to the supplied
 * Styles collection, covering plain and heading CTextBlocks, blockquotes, tables and their rows,
 * lists, links, inline and block code, and the padding of a markdown viewer's scroll area. Local
 * helpers build each selector and setter so every style reads as a selector followed by its
 * property values. Colours mostly come from dynamic resource keys, so they follow whatever brushes
 * the running theme provides.
 */
using System;
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using ColorTextBlock.Avalonia;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Appends styles to rootObject in a fixed order and returns nothing. Among styles that
        /// match the same element and set the same property, Avalonia lets the later one take
        /// effect, so reordering these calls can change the result. The sp argument is not read
        /// here.
        /// </summary>
        public static void PopulateStyles(IServiceProvider sp, Styles rootObject)
        {
            // Base URI used only when building the monospace FontFamily values below, so font
            // names can resolve against this assembly's resources.
            var baseUri = new Uri("avares://DrareVel.Core/Themes/RichTextStyles.axaml");

            // Wraps a selector and any number of setters into one Style, adding the setters in the
            // order they are passed.
            Style CreateStyle(Selector selector, params SetterBase[] setters)
            {
                var style = new Style { Selector = selector };
                foreach (var setter in setters)
                {
                    style.Add(setter);
                }
                return style;
            }

            Setter Set(AvaloniaProperty property, object value) => new Setter(property, value);

            // Defers the value to a resource lookup by key at runtime, so the setter picks up the
            // brush defined by the active theme and follows it when that resource changes.
            Setter Dynamic(AvaloniaProperty property, string key) =>
                new Setter(property, new DynamicResourceExtension(key));

            // Matches Border elements that carry the given class name. The null parent means the
            // selector starts fresh rather than extending another one.
            Selector BorderClass(string className) =>
                Selectors.Class(Selectors.OfType(null, typeof(Border)), className);

            // Same as BorderClass but for CTextBlock, the text block type used for rendered
            // markdown paragraphs and headings.
            Selector TextBlockClass(string className) =>
                Selectors.Class(Selectors.OfType(null, typeof(CTextBlock)), className);

            // Base look for every CTextBlock. The heading classes below override its margin, size
            // and weight for their own elements.
            rootObject.Add(CreateStyle(
                Selectors.OfType(null, typeof(CTextBlock)),
                Set(CTextBlock.FontWeightProperty, FontWeight.Normal),
                Set(CTextBlock.FontSizeProperty, 16d),
                Set(CTextBlock.TextAlignmentProperty, TextAlignment.Left),
                Set(Layoutable.MarginProperty, new Thickness(0, 0, 0, 16))));

            // First Blockquote style. It gives quotes a 4-pixel left border and indents the
            // content 16 pixels from that border.
            rootObject.Add(CreateStyle(
                BorderClass("Blockquote"),
                Set(Layoutable.MarginProperty, new Thickness(0, 0, 0, 16)),
                Set(Decorator.PaddingProperty, new Thickness(16, 0, 0, 0)),
                Dynamic(Border.BorderBrushProperty, "TextFillColorSecondaryBrush"),
                Set(Border.BorderThicknessProperty, new Thickness(4, 0, 0, 0)),
                Dynamic(TextElement.ForegroundProperty, "TextFillColorSecondaryBrush")));

            // Heading1 through Heading4 share margin, brush and line height and step down in size:
            // 32, 24, 20 and 16 with fixed heights of 40, 30, 25 and 20. Heading1 alone has no top
            // margin.
            rootObject.Add(CreateStyle(
                TextBlockClass("Heading1"),
                Set(Layoutable.MarginProperty, new Thickness(0, 0, 0, 16)),
                Dynamic(CTextBlock.ForegroundProperty, "TextFillColorPrimaryBrush"),
                Set(TextElement.FontSizeProperty, 32d),
                Set(TextElement.FontWeightProperty, FontWeight.SemiBold),
                Set(CTextBlock.LineHeightProperty, 1.25),
                Set(Layoutable.HeightProperty, 40d)));

            rootObject.Add(CreateStyle(
                TextBlockClass("Heading2"),
                Set(Layoutable.MarginProperty, new Thickness(0, 24, 0, 16)),
                Dynamic(CTextBlock.ForegroundProperty, "TextFillColorPrimaryBrush"),
                Set(TextElement.FontSizeProperty, 24d),
                Set(TextElement.FontWeightProperty, FontWeight.SemiBold),
                Set(CTextBlock.LineHeightProperty, 1.25),
                Set(Layoutable.HeightProperty, 30d)));

            rootObject.Add(CreateStyle(
                TextBlockClass("Heading3"),
                Set(Layoutable.MarginProperty, new Thickness(0, 24, 0, 16)),
                Dynamic(CTextBlock.ForegroundProperty, "TextFillColorPrimaryBrush"),
                Set(TextElement.FontSizeProperty, 20d),
                Set(TextElement.FontWeightProperty, FontWeight.Medium),
                Set(CTextBlock.LineHeightProperty, 1.25),
                Set(Layoutable.HeightProperty, 25d)));

            rootObject.Add(CreateStyle(
                TextBlockClass("Heading4"),
                Set(Layoutable.MarginProperty, new Thickness(0, 24, 0, 16)),
                Dynamic(CTextBlock.ForegroundProperty, "TextFillColorPrimaryBrush"),
                Set(TextElement.FontSizeProperty, 16d),
                Set(TextElement.FontWeightProperty, FontWeight.Normal),
                Set(CTextBlock.LineHeightProperty, 1.25),
                Set(Layoutable.HeightProperty, 20d)));

            // First Table style, giving an even 0.5 border on all four sides.
            rootObject.Add(CreateStyle(
                BorderClass("Table"),
                Set(Border.BorderThicknessProperty, new Thickness(0.5, 0.5, 0.5, 0.5)),
                Dynamic(Border.BorderBrushProperty, "TextFillColorPrimaryBrush")));

            // Bolds only the CTextBlocks that sit somewhere inside a Border with class
            // TableHeader, not header borders themselves.
            rootObject.Add(CreateStyle(
                Selectors.OfType(Selectors.Descendant(BorderClass("TableHeader")), typeof(CTextBlock)),
                Set(CTextBlock.FontWeightProperty, FontWeight.Bold)));

            // Odd and even rows get identical setters. Each cell draws only its top and left edges
            // at 0.5.
            rootObject.Add(CreateStyle(
                BorderClass("OddTableRow"),
                Set(Border.BorderThicknessProperty, new Thickness(0.5, 0.5, 0, 0)),
                Dynamic(Border.BorderBrushProperty, "TextFillColorTertiaryBrush"),
                Set(Decorator.PaddingProperty, new Thickness(6, 6, 6, 6)),
                Set(Border.BackgroundProperty, new ImmutableSolidColorBrush(16777215u))));

            rootObject.Add(CreateStyle(
                BorderClass("EvenTableRow"),
                Set(Border.BorderThicknessProperty, new Thickness(0.5, 0.5, 0, 0)),
                Dynamic(Border.BorderBrushProperty, "TextFillColorTertiaryBrush"),
                Set(Decorator.PaddingProperty, new Thickness(6, 6, 6, 6)),
                Set(Border.BackgroundProperty, new ImmutableSolidColorBrush(16777215u))));

            // Matches the same Blockquote borders as the earlier style and comes later, so its
            // brush and 8-pixel padding take effect over the first style's. The foreground set
            // only by the first style still applies.
            rootObject.Add(CreateStyle(
                BorderClass("Blockquote"),
                Dynamic(Border.BorderBrushProperty, "TextFillColorTertiaryBrush"),
                Set(Layoutable.MarginProperty, new Thickness(0, 0, 0, 16)),
                Set(Decorator.PaddingProperty, new Thickness(8, 0, 0, 0)),
                Set(Border.BorderThicknessProperty, new Thickness(4, 0, 0, 0))));

            // Indents Grid elements with class List by 16 pixels on the left.
            rootObject.Add(CreateStyle(
                Selectors.Class(Selectors.OfType(null, typeof(Grid)), "List"),
                Set(Layoutable.MarginProperty, new Thickness(16, 0, 0, 0))));

            // Header cells use the same top-left edge pattern and padding as body rows, but take
            // their background from a theme resource.
            rootObject.Add(CreateStyle(
                BorderClass("TableHeader"),
                Set(Decorator.PaddingProperty, new Thickness(6, 6, 6, 6)),
                Dynamic(Border.BorderBrushProperty, "TextFillColorTertiaryBrush"),
                Set(Border.BorderThicknessProperty, new Thickness(0.5, 0.5, 0, 0)),
                Dynamic(Border.BackgroundProperty, "ControlFillColorTertiaryBrush")));

            // Later Table style. It draws only the right and bottom edges. Together with the
            // cells' top and left edges this closes the grid, and it overrides the first Table
            // style's brush and thickness.
            rootObject.Add(CreateStyle(
                BorderClass("Table"),
                Dynamic(Border.BorderBrushProperty, "TextFillColorTertiaryBrush"),
                Set(Border.BorderThicknessProperty, new Thickness(0, 0, 0.5, 0.5))));

            rootObject.Add(CreateStyle(
                Selectors.OfType(null, typeof(CHyperlink)),
                Dynamic(TextElement.ForegroundProperty, "AccentFillColorDefaultBrush")));

            // The family string lists fallbacks in order, so if Consolas is unavailable Hack is
            // tried, then the generic monospace family.
            rootObject.Add(CreateStyle(
                Selectors.Class(Selectors.OfType(null, typeof(TextBlock)), "CodeBlock"),
                Dynamic(TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush"),
                Set(TextElement.FontFamilyProperty, new FontFamily(baseUri, "Consolas, Hack, monospace"))));

            rootObject.Add(CreateStyle(
                BorderClass("CodeBlock"),
                Set(Layoutable.MarginProperty, new Thickness(0, 0, 0, 16)),
                Set(Decorator.PaddingProperty, new Thickness(8, 8, 8, 8)),
                Set(Border.CornerRadiusProperty, new CornerRadius(8, 8, 8, 8)),
                Dynamic(Border.BackgroundProperty, "ControlFillColorTertiaryBrush"),
                Set(Border.BorderThicknessProperty, new Thickness(0, 0, 0, 0)),
                Set(TextElement.FontFamilyProperty, new FontFamily(baseUri, "Consolas, Hack, monospace"))));

            // Inline code spans take the secondary text brush through the CInline foreground
            // property.
            rootObject.Add(CreateStyle(
                Selectors.OfType(null, typeof(CCode)),
                Dynamic(CInline.ForegroundProperty, "TextFillColorSecondaryBrush")));

            // Passing ":pointerover" as a class matches the pointer-over pseudo-class, so a link
            // switches to the secondary accent brush while hovered.
            rootObject.Add(CreateStyle(
                Selectors.Class(Selectors.OfType(null, typeof(CHyperlink)), ":pointerover"),
                Dynamic(TextElement.ForegroundProperty, "AccentFillColorSecondaryBrush")));

            // Template selector: targets only a ScrollViewer inside the control template of a
            // MarkdownScrollViewer, leaving other scroll viewers untouched.
            rootObject.Add(CreateStyle(
                Selectors.OfType(
                    Selectors.Template(Selectors.OfType(null, typeof(global::Markdown.Avalonia.MarkdownScrollViewer))),
                    typeof(ScrollViewer)),
                Set(TemplatedControl.PaddingProperty, new Thickness(8, 8, 8, 8))));
        }
    }
}
