using Avalonia;
using Avalonia.Controls;

namespace DrareVel.Core.Controls;

/// <summary>
/// A placeholder that shows a shimmering border until its content is loaded, then the content.
/// The template is ContentPresenter#ContentPresenter under Border#PART_MainBorder; the Shimmer
/// styles switch between them by <see cref="IsContentLoaded"/>.
/// </summary>
public class Shimmer : ContentControl
{
    public static readonly StyledProperty<bool> IsContentLoadedProperty =
        AvaloniaProperty.Register<Shimmer, bool>(nameof(IsContentLoaded));

    public bool IsContentLoaded
    {
        get => GetValue(IsContentLoadedProperty);
        set => SetValue(IsContentLoadedProperty, value);
    }
}
