using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;

namespace DrareVel.Controls.TimeLine;

/// <summary>
/// The adorner template of a time point, picked by its time type: a separator (2) gets the
/// "LineTimePointAdorner" template, every other point the "ExpandingTimePointAdorner" one.
/// </summary>
public class TimeLineListItemAdornerTemplateSelector : StyledElement, IControlTemplate
{
    public static readonly StyledProperty<int> TimeTypeProperty =
        AvaloniaProperty.Register<TimeLineListItemAdornerTemplateSelector, int>(nameof(TimeType));

    public int TimeType
    {
        get => GetValue(TimeTypeProperty);
        set => SetValue(TimeTypeProperty, value);
    }

    public Dictionary<string, IControlTemplate> Templates { get; } = new();

    public TemplateResult<Control>? Build(TemplatedControl param) =>
        Templates[TimeType == 2 ? "LineTimePointAdorner" : "ExpandingTimePointAdorner"].Build(param);
}
