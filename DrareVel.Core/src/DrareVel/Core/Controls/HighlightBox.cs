using Avalonia;
using Avalonia.Controls;

namespace DrareVel.Core.Controls;

/// <summary>
/// Shows its content, with a highlight drawn around it while <see cref="IsHighlight"/> is true.
/// </summary>
public class HighlightBox : ContentControl
{
    public static readonly StyledProperty<bool> IsHighlightProperty =
        AvaloniaProperty.Register<HighlightBox, bool>(nameof(IsHighlight));

    public bool IsHighlight
    {
        get => GetValue(IsHighlightProperty);
        set => SetValue(IsHighlightProperty, value);
    }
}
