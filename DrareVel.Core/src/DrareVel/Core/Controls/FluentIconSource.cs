using Avalonia;
using Avalonia.Media;
using FluentAvalonia.UI.Controls;

namespace DrareVel.Core.Controls;

/// <summary>
/// An icon source with a glyph of the FluentIcons font, as an object or as a markup extension.
/// </summary>
public class FluentIconSource : FAFontIconSource
{
    public FluentIconSource()
    {
        if (Application.Current?.TryGetResource("FluentIcons", null, out var font) == true && font is FontFamily family)
            FontFamily = family;
    }

    public FluentIconSource(string glyph) : this()
    {
        Glyph = glyph;
    }

    public object ProvideValue() => this;
}
