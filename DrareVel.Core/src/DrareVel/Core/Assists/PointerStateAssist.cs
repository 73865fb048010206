using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace DrareVel.Core.Assists;

/// <summary>
/// IsTouchMode is true while the last pointer input was touch. It is set on the window that
/// receives the input and inherited by its controls and popups.
/// </summary>
public static class PointerStateAssist
{
    public static readonly AttachedProperty<bool> IsTouchModeProperty =
        AvaloniaProperty.RegisterAttached<AvaloniaObject, bool>("IsTouchMode", typeof(PointerStateAssist), inherits: true);

    static PointerStateAssist()
    {
        // Input in a popup also tunnels through the window that owns it, so the window is set
        // and the popup inherits the value; PopupRoot itself is skipped.
        InputElement.PointerPressedEvent.AddClassHandler<TopLevel>(OnPointerInput, RoutingStrategies.Tunnel, handledEventsToo: true);
        InputElement.PointerMovedEvent.AddClassHandler<TopLevel>(OnPointerInput, RoutingStrategies.Tunnel, handledEventsToo: true);
    }

    public static bool GetIsTouchMode(AvaloniaObject element) => element.GetValue(IsTouchModeProperty);

    public static void SetIsTouchMode(AvaloniaObject element, bool value) => element.SetValue(IsTouchModeProperty, value);

    private static void OnPointerInput(TopLevel topLevel, PointerEventArgs e)
    {
        if (topLevel is not PopupRoot)
            SetIsTouchMode(topLevel, e.Pointer.Type == PointerType.Touch);
    }
}
