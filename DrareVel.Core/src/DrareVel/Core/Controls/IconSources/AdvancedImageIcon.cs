using Avalonia;
using Avalonia.Media;
using DrareVel.Core.Abstractions.Controls.IconSources;

namespace DrareVel.Core.Controls.IconSources;

/// <summary>
/// An icon that shows an image; its template scales Source to the icon's size.
/// </summary>
public class AdvancedImageIcon : TemplatedIconElement
{
    public static readonly StyledProperty<IImage?> SourceProperty =
        AvaloniaProperty.Register<AdvancedImageIcon, IImage?>(nameof(Source));

    public IImage? Source
    {
        get => GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }
}
