using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.VisualTree;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Controls.ScheduleDataGrid;

/// <summary>
/// A day's lesson in the week schedule: shows the lesson's subject; a tap opens the list of
/// subjects, and the one chosen becomes the lesson's subject.
/// </summary>
public class ScheduleDataGridCellControl : TemplatedControl
{
    /// <summary>The subjects by id; inherited, so the schedule's grid sets it for all cells.</summary>
    public static readonly AttachedProperty<IDictionary<Guid, Subject>?> SubjectsProperty =
        AvaloniaProperty.RegisterAttached<ScheduleDataGridCellControl, AvaloniaObject, IDictionary<Guid, Subject>?>("Subjects", inherits: true);

    public static readonly StyledProperty<bool> IsEditPopupOpenProperty =
        AvaloniaProperty.Register<ScheduleDataGridCellControl, bool>(nameof(IsEditPopupOpen));

    public static readonly StyledProperty<ClassInfo?> ClassInfoProperty =
        AvaloniaProperty.Register<ScheduleDataGridCellControl, ClassInfo?>(nameof(ClassInfo));

    private ListBox? _innerListBox;

    public static IDictionary<Guid, Subject>? GetSubjects(AvaloniaObject element) => element.GetValue(SubjectsProperty);
    public static void SetSubjects(AvaloniaObject element, IDictionary<Guid, Subject>? value) => element.SetValue(SubjectsProperty, value);

    public IDictionary<Guid, Subject>? Subjects
    {
        get => GetValue(SubjectsProperty);
        set => SetValue(SubjectsProperty, value);
    }

    /// <summary>Whether the list of subjects is open.</summary>
    public bool IsEditPopupOpen
    {
        get => GetValue(IsEditPopupOpenProperty);
        set => SetValue(IsEditPopupOpenProperty, value);
    }

    public ClassInfo? ClassInfo
    {
        get => GetValue(ClassInfoProperty);
        set => SetValue(ClassInfoProperty, value);
    }

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);
        if (_innerListBox != null)
            _innerListBox.Tapped -= InnerListBox_OnTapped;
        _innerListBox = e.NameScope.Find<ListBox>("PART_InnerListBox");
        if (_innerListBox != null)
            _innerListBox.Tapped += InnerListBox_OnTapped;
    }

    protected override void OnTapped(TappedEventArgs e)
    {
        base.OnTapped(e);
        if (ClassInfo is { IsEmpty: false } && this.FindAncestorOfType<ScheduleDataGrid>() is { IsReadonly: false })
            IsEditPopupOpen = true;
    }

    // A subject was chosen: the list has written it to ClassInfo.SubjectId.
    private void InnerListBox_OnTapped(object? sender, TappedEventArgs e)
    {
        IsEditPopupOpen = false;
        e.Handled = true;
    }
}
