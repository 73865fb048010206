using Avalonia;
using Avalonia.Controls;

namespace DrareVel.Core.Abstractions.Controls;

/// <summary>The editor of an action's settings: Settings is the action item's settings object.</summary>
public class ActionSettingsControlBase<T> : UserControl
{
    public static readonly StyledProperty<T?> SettingsProperty =
        AvaloniaProperty.Register<ActionSettingsControlBase<T>, T?>(nameof(Settings));

    public T? Settings
    {
        get => GetValue(SettingsProperty);
        set => SetValue(SettingsProperty, value);
    }
}
