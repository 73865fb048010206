namespace DrareVel.Core.Controls.NotificationTemplates;

/// <summary>
/// What the NotificationTwoIconsMaskTemplate shows: a text between two FluentIcons glyphs, on the
/// mask that covers the window when a notification comes in.
/// </summary>
public class TwoIconsMaskTemplateData
{
    public string? LeftIcon { get; init; }

    public string? RightIcon { get; init; }

    public string? Text { get; init; }
}
