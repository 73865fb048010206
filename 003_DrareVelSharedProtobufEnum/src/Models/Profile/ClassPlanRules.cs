using System;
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

    private static int RotationWeek(int weekIndex, int total) => ((weekIndex - 1) % total + total) % total + 1;

    /// <summary>The Monday of the week that date falls in.</summary>
    public static DateTime WeekStart(DateTime date) => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
}
