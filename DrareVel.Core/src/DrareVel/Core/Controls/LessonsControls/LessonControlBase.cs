using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Core.Controls.LessonsControls;

/// <summary>
/// The base of the controls that show one time point of the lessons strip. The settings, class
/// plan and subjects are inherited from the strip (or any ancestor) that sets them.
/// </summary>
public class LessonControlBase : UserControl
{
    public static readonly AttachedProperty<LessonControlSettings> DefaultLessonControlSettingsProperty =
        AvaloniaProperty.RegisterAttached<LessonControlBase, AvaloniaObject, LessonControlSettings>(
            "DefaultLessonControlSettings", new LessonControlSettings(), inherits: true);

    public static readonly AttachedProperty<ClassPlan?> ClassPlanProperty =
        AvaloniaProperty.RegisterAttached<LessonControlBase, AvaloniaObject, ClassPlan?>("ClassPlan", inherits: true);

    public static readonly AttachedProperty<IDictionary<Guid, Subject>?> SubjectsProperty =
        AvaloniaProperty.RegisterAttached<LessonControlBase, AvaloniaObject, IDictionary<Guid, Subject>?>("Subjects", inherits: true);

    public static readonly StyledProperty<ClassInfo?> ClassInfoProperty =
        AvaloniaProperty.Register<LessonControlBase, ClassInfo?>(nameof(ClassInfo));

    public static LessonControlSettings GetDefaultLessonControlSettings(AvaloniaObject element) => element.GetValue(DefaultLessonControlSettingsProperty);
    public static void SetDefaultLessonControlSettings(AvaloniaObject element, LessonControlSettings value) => element.SetValue(DefaultLessonControlSettingsProperty, value);
    public static ClassPlan? GetClassPlan(AvaloniaObject element) => element.GetValue(ClassPlanProperty);
    public static void SetClassPlan(AvaloniaObject element, ClassPlan? value) => element.SetValue(ClassPlanProperty, value);
    public static IDictionary<Guid, Subject>? GetSubjects(AvaloniaObject element) => element.GetValue(SubjectsProperty);
    public static void SetSubjects(AvaloniaObject element, IDictionary<Guid, Subject>? value) => element.SetValue(SubjectsProperty, value);

    /// <summary>The lesson of the class plan at this time point; null for a break, separator or actions point.</summary>
    public ClassInfo? ClassInfo
    {
        get => GetValue(ClassInfoProperty);
        set => SetValue(ClassInfoProperty, value);
    }

    /// <summary>The subjects by id, to show the lesson's subject.</summary>
    public IDictionary<Guid, Subject>? Subjects
    {
        get => GetValue(SubjectsProperty);
        set => SetValue(SubjectsProperty, value);
    }
}
