using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Controls.ScheduleDataGrid;

/// <summary>
/// The form of a day's header that creates a class plan: its name, an optional plan to copy the
/// lessons from, and the time rule.
/// </summary>
public partial class ScheduleDataGridColHeaderViewModel : ObservableObject
{
    private static readonly string[] WeekDayNames = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(TimeLayouts), nameof(ClassPlans))]
    private Profile? _profile;

    [ObservableProperty] private string _classPlanName = "";
    [ObservableProperty] private string _suggestedClassPlanName = "";
    [ObservableProperty] private bool _copyFromClassPlan;
    [ObservableProperty] private Guid? _copyClassPlanSource;
    [ObservableProperty] private TimeRule _classPlanTimeRule = new();

    /// <summary>The form itself, through which the header's create flyout reads the profile's lists.</summary>
    public ScheduleDataGridColHeaderViewModel Self => this;

    public IDictionary<Guid, TimeLayout>? TimeLayouts => Profile?.TimeLayouts;

    public IDictionary<Guid, ClassPlan>? ClassPlans => Profile?.ClassPlans;

    /// <summary>Clears the form for a new plan on date's weekday, every week.</summary>
    public void Reset(DateTime date)
    {
        ClassPlanName = "";
        SuggestedClassPlanName = WeekDayNames[(int)date.DayOfWeek];
        CopyFromClassPlan = false;
        CopyClassPlanSource = null;
        ClassPlanTimeRule = new TimeRule { WeekDay = date.DayOfWeek };
    }

    /// <summary>
    /// Adds a class plan on the time layout to the profile: named ClassPlanName or, where that is
    /// empty, SuggestedClassPlanName; one lesson per lesson of the time layout, with the subjects of
    /// CopyClassPlanSource's lessons where CopyFromClassPlan is set.
    /// </summary>
    public ClassPlan CreateClassPlan(Guid timeLayoutId)
    {
        var timeLayout = Profile!.TimeLayouts[timeLayoutId];
        var source = CopyFromClassPlan && CopyClassPlanSource is { } sourceId ? Profile.ClassPlans[sourceId] : null;
        var lessonCount = timeLayout.Lessons.Count();
        var plan = new ClassPlan
        {
            Name = string.IsNullOrWhiteSpace(ClassPlanName) ? SuggestedClassPlanName : ClassPlanName,
            TimeLayoutId = timeLayoutId,
            TimeLayout = timeLayout,
            TimeRule = new TimeRule
            {
                WeekDay = ClassPlanTimeRule.WeekDay,
                WeekCountDiv = ClassPlanTimeRule.WeekCountDiv,
                WeekCountDivTotal = ClassPlanTimeRule.WeekCountDivTotal
            }
        };
        for (var i = 0; i < lessonCount; i++)
            plan.Classes.Add(new ClassInfo { SubjectId = source?.Classes.ElementAtOrDefault(i)?.SubjectId ?? Guid.Empty });
        Profile.ClassPlans.Add(Guid.NewGuid(), plan);
        return plan;
    }
}
