using Avalonia.Markup.Xaml.MarkupExtensions;
using FluentAvalonia.UI.Controls;

namespace DrareVel.Core.Controls;

/// <summary>
/// A glyph of the FluentIcons font, as a control or as a markup extension ({c:FluentIcon &#xE00D;}).
/// </summary>
public class FluentIcon : FAFontIcon
{
    public FluentIcon()
    {
        Bind(FontFamilyProperty, new DynamicResourceExtension("FluentIcons"));
    }

    public FluentIcon(string glyph) : this()
    {
        Glyph = glyph;
    }

    public object ProvideValue() => this;
}
