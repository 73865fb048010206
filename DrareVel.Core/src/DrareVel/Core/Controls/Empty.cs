using Avalonia;
using Avalonia.Controls.Primitives;

namespace DrareVel.Core.Controls;

/// <summary>
/// A placeholder for something that has nothing to show: an icon above a short text.
/// </summary>
public class Empty : TemplatedControl
{
    public static readonly StyledProperty<string?> TextProperty =
        AvaloniaProperty.Register<Empty, string?>(nameof(Text), "暂无内容");

    public static readonly StyledProperty<object?> IconProperty =
        AvaloniaProperty.Register<Empty, object?>(nameof(Icon));

    public string? Text
    {
        get => GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public object? Icon
    {
        get => GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }
}
