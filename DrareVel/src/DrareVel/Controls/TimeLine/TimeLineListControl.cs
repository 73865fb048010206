using Avalonia;
using Avalonia.Controls;

namespace DrareVel.Controls.TimeLine;

/// <summary>
/// The time points of a time layout along a vertical time line: each point is as tall as its
/// duration times <see cref="Scale"/>, and the selected one carries the adorner that edits it.
/// </summary>
public class TimeLineListControl : ListBox
{
    public static readonly StyledProperty<bool> IsStickyProperty =
        AvaloniaProperty.Register<TimeLineListControl, bool>(nameof(IsSticky));

    public static readonly StyledProperty<bool> IsReadonlyProperty =
        AvaloniaProperty.Register<TimeLineListControl, bool>(nameof(IsReadonly));

    public static readonly StyledProperty<double> ScaleProperty =
        AvaloniaProperty.Register<TimeLineListControl, double>(nameof(Scale), 1.0);

    /// <summary>Whether moving a point's edge also moves the neighbouring point joined to it.</summary>
    public bool IsSticky
    {
        get => GetValue(IsStickyProperty);
        set => SetValue(IsStickyProperty, value);
    }

    public bool IsReadonly
    {
        get => GetValue(IsReadonlyProperty);
        set => SetValue(IsReadonlyProperty, value);
    }

    /// <summary>Pixels per minute of the time line.</summary>
    public double Scale
    {
        get => GetValue(ScaleProperty);
        set => SetValue(ScaleProperty, value);
    }
}
