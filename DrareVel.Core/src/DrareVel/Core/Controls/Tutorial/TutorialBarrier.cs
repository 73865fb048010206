using System;
using System.ComponentModel;
using Avalonia.Collections;
using Avalonia.Controls;

namespace DrareVel.Core.Controls.Tutorial;

/// <summary>
/// Wraps a part of the UI that a tutorial may block. While no tutorial runs it simply shows its
/// content.
/// </summary>
public class TutorialBarrier : ContentControl
{
    /// <summary>
    /// Tags of the tutorial steps that may pass the barrier. XAML gives them as one
    /// comma-separated string.
    /// </summary>
    [TypeConverter(typeof(AvaloniaListConverter<string>))]
    public AvaloniaList<string> ExcludedTags { get; set; } = new();

    // Looks like a plain ContentControl.
    protected override Type StyleKeyOverride => typeof(ContentControl);
}
