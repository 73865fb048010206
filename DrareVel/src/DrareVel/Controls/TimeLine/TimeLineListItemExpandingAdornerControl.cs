using System;
using System.Collections;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Metadata;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Markup.Xaml.Templates;
using CompiledAvaloniaXaml;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Controls.TimeLine;

/// <summary>
/// The selected time point, expanded over its place on the time line: its start and end times,
/// and handles on its edges that move them by dragging (a pixel is 1 / <see cref="Scale"/>
/// minutes). While <see cref="IsSticky"/>, the neighbour in <see cref="TimeLayout"/> that meets
/// the dragged edge moves with it.
/// </summary>
[TemplatePart("PART_StartHandle", typeof(Control))]
[TemplatePart("PART_EndHandle", typeof(Control))]
public class TimeLineListItemExpandingAdornerControl : TemplatedControl
{
    public static readonly StyledProperty<bool> IsStickyProperty =
        TimeLineListControl.IsStickyProperty.AddOwner<TimeLineListItemExpandingAdornerControl>();

    public static readonly StyledProperty<bool> IsReadonlyProperty =
        TimeLineListControl.IsReadonlyProperty.AddOwner<TimeLineListItemExpandingAdornerControl>();

    public static readonly StyledProperty<TimeLayoutItem?> TimePointProperty =
        AvaloniaProperty.Register<TimeLineListItemExpandingAdornerControl, TimeLayoutItem?>(nameof(TimePoint));

    public static readonly StyledProperty<IEnumerable?> TimeLayoutProperty =
        AvaloniaProperty.Register<TimeLineListItemExpandingAdornerControl, IEnumerable?>(nameof(TimeLayout));

    public static readonly StyledProperty<double> ScaleProperty =
        TimeLineListControl.ScaleProperty.AddOwner<TimeLineListItemExpandingAdornerControl>();

    private static readonly Lazy<ControlTemplate> DefaultTemplate = new(ClassPlanEditorLoader.BuildTimeLineListItemExpandingAdornerTemplate);

    private Control? _startHandle;
    private Control? _endHandle;
    private Drag? _drag;

    public TimeLineListItemExpandingAdornerControl()
    {
        Template = DefaultTemplate.Value;
    }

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

    public TimeLayoutItem? TimePoint
    {
        get => GetValue(TimePointProperty);
        set => SetValue(TimePointProperty, value);
    }

    /// <summary>The time points of the layout that <see cref="TimePoint"/> belongs to, in order.</summary>
    public IEnumerable? TimeLayout
    {
        get => GetValue(TimeLayoutProperty);
        set => SetValue(TimeLayoutProperty, value);
    }

    public double Scale
    {
        get => GetValue(ScaleProperty);
        set => SetValue(ScaleProperty, value);
    }

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);
        if (_startHandle != null)
            _startHandle.PointerPressed -= OnHandlePressed;
        if (_endHandle != null)
            _endHandle.PointerPressed -= OnHandlePressed;
        _startHandle = e.NameScope.Find<Control>("PART_StartHandle");
        _endHandle = e.NameScope.Find<Control>("PART_EndHandle");
        if (_startHandle != null)
            _startHandle.PointerPressed += OnHandlePressed;
        if (_endHandle != null)
            _endHandle.PointerPressed += OnHandlePressed;
    }

    private void OnHandlePressed(object? sender, PointerPressedEventArgs e)
    {
        if (IsReadonly || TimePoint is not { } point)
            return;
        var isStart = sender == _startHandle;
        var items = TimeLayout?.Cast<TimeLayoutItem>().ToList() ?? new() { point };
        var index = items.IndexOf(point);
        // The neighbour on the dragged side that meets this point's edge.
        var neighbour = isStart
            ? index > 0 && items[index - 1].EndTime == point.StartTime ? items[index - 1] : null
            : index + 1 < items.Count && items[index + 1].StartTime == point.EndTime ? items[index + 1] : null;
        _drag = new Drag(point, isStart, isStart ? point.StartTime : point.EndTime, e.GetPosition(null).Y, IsSticky ? neighbour : null);
        e.Pointer.Capture((IInputElement)sender!);
        e.Handled = true;
    }

    protected override void OnPointerMoved(PointerEventArgs e)
    {
        base.OnPointerMoved(e);
        if (_drag is not { } drag)
            return;
        var time = drag.From + TimeSpan.FromMinutes(Math.Round((e.GetPosition(null).Y - drag.PointerY) / Scale));
        var point = drag.Point;
        if (drag.IsStart)
        {
            time = Clamp(time, drag.Neighbour?.StartTime ?? TimeSpan.Zero, point.EndTime);
            point.StartTime = time;
            if (drag.Neighbour != null)
                drag.Neighbour.EndTime = time;
        }
        else
        {
            time = Clamp(time, point.StartTime, drag.Neighbour?.EndTime ?? TimeSpan.FromDays(1));
            point.EndTime = time;
            if (drag.Neighbour != null)
                drag.Neighbour.StartTime = time;
        }
    }

    protected override void OnPointerReleased(PointerReleasedEventArgs e)
    {
        base.OnPointerReleased(e);
        _drag = null;
    }

    protected override void OnPointerCaptureLost(PointerCaptureLostEventArgs e)
    {
        base.OnPointerCaptureLost(e);
        _drag = null;
    }

    private static TimeSpan Clamp(TimeSpan value, TimeSpan min, TimeSpan max) =>
        value < min ? min : value > max ? max : value;

    private sealed record Drag(TimeLayoutItem Point, bool IsStart, TimeSpan From, double PointerY, TimeLayoutItem? Neighbour);
}
