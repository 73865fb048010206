namespace DrareVel.Core.Controls.NotificationTemplates;

/// <summary>
/// What the NotificationSimpleTextOverlayTemplate shows: one text, on the overlay that follows the
/// notification's mask.
/// </summary>
public class SimpleTextOverlayTemplateData
{
    public string? Text { get; init; }
}
