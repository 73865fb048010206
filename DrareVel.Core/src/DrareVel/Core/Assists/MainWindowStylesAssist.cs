using Avalonia;

namespace DrareVel.Core.Assists;

/// <summary>
/// Tells the controls of the main window whether it is in edit mode. Inherited down the tree.
/// </summary>
public static class MainWindowStylesAssist
{
    public static readonly AttachedProperty<bool> MainWindowInEditModeProperty =
        AvaloniaProperty.RegisterAttached<AvaloniaObject, bool>("MainWindowInEditMode", typeof(MainWindowStylesAssist), inherits: true);

    public static bool GetMainWindowInEditMode(AvaloniaObject element) => element.GetValue(MainWindowInEditModeProperty);

    public static void SetMainWindowInEditMode(AvaloniaObject element, bool value) => element.SetValue(MainWindowInEditModeProperty, value);
}
