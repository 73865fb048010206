using System;
using System.ComponentModel;
using System.Linq;

namespace DrareVel.Shared.Models.Profile;

/// <summary>Which class plan applies on a date: the one rule that the main window and the editors share.</summary>
public static class ClassPlanRules
{
    /// <summary>
    /// The 1-based number of the week (Monday to Sunday) that date falls in, counted from the
    /// week of startDate.
    /// </summary>
    public static int GetWeekIndex(DateTime startDate, DateTime date) =>
        (WeekStart(date) - WeekStart(startDate)).Days / 7 + 1;

    /// <summary>
    /// The enabled plan whose TimeRule matches the date's weekday and, in a rotation of
    /// WeekCountDivTotal > 1 weeks, the rotation week of the date (WeekCountDiv 0 = every week).
    /// </summary>
    public static ClassPlan? GetClassPlan(Profile profile, DateTime date)
    {
        var weekIndex = GetWeekIndex(profile.WeekCountStartDate, date);
        return profile.ClassPlans.Values.FirstOrDefault(plan =>
            plan.IsEnabled
            && plan.TimeRule.WeekDay == date.DayOfWeek
            && (plan.TimeRule.WeekCountDivTotal <= 1
                || plan.TimeRule.WeekCountDiv == 0
                || RotationWeek(weekIndex, plan.TimeRule.WeekCountDivTotal) == plan.TimeRule.WeekCountDiv));
    }

    /// <summary>
    /// Calls changed whenever the plan that applies on a day may change: a plan added to or removed
    /// from the profile, or a plan's TimeRule (or one of its fields) or IsEnabled changed.
    /// </summary>
    public static void WatchClassPlans(Profile profile, Action changed)
    {
        void Watch()
        {
            foreach (var plan in profile.ClassPlans.Values)
            {
                plan.PropertyChanged -= OnChanged;
                plan.PropertyChanged += OnChanged;
                plan.TimeRule.PropertyChanged -= OnChanged;
                plan.TimeRule.PropertyChanged += OnChanged;
            }
        }

        void OnChanged(object? sender, EventArgs e)
        {
            if (sender is ClassPlan && e is PropertyChangedEventArgs { PropertyName: not (nameof(ClassPlan.TimeRule) or nameof(ClassPlan.IsEnabled)) })
                return;
            Watch();
            changed();
        }

        profile.ClassPlans.CollectionChanged += OnChanged;
        Watch();
    }

    private static int RotationWeek(int weekIndex, int total) => ((weekIndex - 1) % total + total) % total + 1;

    /// <summary>The Monday of the week that date falls in.</summary>
    public static DateTime WeekStart(DateTime date) => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
}
