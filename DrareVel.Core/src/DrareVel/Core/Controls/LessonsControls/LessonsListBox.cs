using Avalonia;
using Avalonia.Controls;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Core.Controls.LessonsControls;

/// <summary>
/// The strip of a class plan's time points, one lesson control each. Its theme lists
/// ClassPlan.TimeLayout.Layouts and hands LessonControlSettings and ClassPlan down to the lesson
/// controls; the lesson control templates sit in the theme's resources under the keys below.
/// </summary>
public class LessonsListBox : ListBox
{
    public const string SeparatorLessonControlResourceKey = "LessonsListBox.SeparatorLessonControl";
    public const string ExpandedLessonControlResourceKey = "LessonsListBox.ExpandedLessonControl";
    public const string MinimizedLessonControlResourceKey = "LessonsListBox.MinimizedLessonControl";

    public static readonly StyledProperty<LessonControlSettings> LessonControlSettingsProperty =
        AvaloniaProperty.Register<LessonsListBox, LessonControlSettings>(nameof(LessonControlSettings), new LessonControlSettings());

    public static readonly StyledProperty<ClassPlan?> ClassPlanProperty =
        AvaloniaProperty.Register<LessonsListBox, ClassPlan?>(nameof(ClassPlan));

    public static readonly StyledProperty<bool> HighlightChangedClassProperty =
        AvaloniaProperty.Register<LessonsListBox, bool>(nameof(HighlightChangedClass), true);

    public LessonControlSettings LessonControlSettings
    {
        get => GetValue(LessonControlSettingsProperty);
        set => SetValue(LessonControlSettingsProperty, value);
    }

    public ClassPlan? ClassPlan
    {
        get => GetValue(ClassPlanProperty);
        set => SetValue(ClassPlanProperty, value);
    }

    /// <summary>Whether the lesson controls mark a changed class (ClassInfo.IsChangedClass).</summary>
    public bool HighlightChangedClass
    {
        get => GetValue(HighlightChangedClassProperty);
        set => SetValue(HighlightChangedClassProperty, value);
    }
}
