using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Controls.TimeLine;

/// <summary>
/// The items panel of <see cref="TimeLineListControl"/>: each time point lies as far down as its
/// start time is after the earliest one, on the list's scale, so gaps between points show.
/// </summary>
public class TimeLinePanel : Panel
{
    protected override Size MeasureOverride(Size availableSize)
    {
        var origin = Origin();
        double width = 0, height = 0;
        foreach (var child in Children)
        {
            child.Measure(new Size(availableSize.Width, double.PositiveInfinity));
            width = Math.Max(width, child.DesiredSize.Width);
            height = Math.Max(height, Top(child, origin) + child.DesiredSize.Height);
        }
        return new Size(width, height);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        var origin = Origin();
        foreach (var child in Children)
            child.Arrange(new Rect(0, Top(child, origin), finalSize.Width, child.DesiredSize.Height));
        return finalSize;
    }

    private TimeSpan Origin() =>
        Children.Select(c => c.DataContext).OfType<TimeLayoutItem>().Select(p => p.StartTime).DefaultIfEmpty().Min();

    private double Top(Control child, TimeSpan origin) =>
        child.DataContext is TimeLayoutItem point ? (point.StartTime - origin).TotalMinutes * ((TemplatedParent as TimeLineListControl)?.Scale ?? 1) : 0;
}
