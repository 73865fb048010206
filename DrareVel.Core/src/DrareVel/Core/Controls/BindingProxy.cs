using Avalonia;

namespace DrareVel.Core.Controls;

/// <summary>
/// Carries a value, as a resource, to bindings that cannot reach it through the tree (those of an
/// adorner or a flyout).
/// </summary>
public class BindingProxy : AvaloniaObject
{
    public static readonly StyledProperty<object?> DataProperty =
        AvaloniaProperty.Register<BindingProxy, object?>(nameof(Data));

    public object? Data
    {
        get => GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }
}
