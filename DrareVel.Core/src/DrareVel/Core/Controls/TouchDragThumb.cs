using Avalonia;
using Avalonia.Controls.Metadata;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;

namespace DrareVel.Core.Controls;

/// <summary>
/// A drag handle with a grip glyph. The glyph follows <see cref="Orientation"/> and
/// <see cref="IsCompact"/>; unless <see cref="IsExplicitVisible"/> is set, the handle is shown only
/// in touch mode.
/// </summary>
[TemplatePart("FluentIcon", typeof(FluentIcon))]
public class TouchDragThumb : Thumb
{
    public static readonly StyledProperty<Orientation> OrientationProperty =
        AvaloniaProperty.Register<TouchDragThumb, Orientation>(nameof(Orientation));

    public static readonly StyledProperty<bool> IsCompactProperty =
        AvaloniaProperty.Register<TouchDragThumb, bool>(nameof(IsCompact));

    public static readonly StyledProperty<bool> IsExplicitVisibleProperty =
        AvaloniaProperty.Register<TouchDragThumb, bool>(nameof(IsExplicitVisible));

    public Orientation Orientation
    {
        get => GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    public bool IsCompact
    {
        get => GetValue(IsCompactProperty);
        set => SetValue(IsCompactProperty, value);
    }

    public bool IsExplicitVisible
    {
        get => GetValue(IsExplicitVisibleProperty);
        set => SetValue(IsExplicitVisibleProperty, value);
    }
}
