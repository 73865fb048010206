using System.Collections.Generic;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Controls.ScheduleDataGrid;

/// <summary>
/// One row of the week schedule: a lesson's time point and, for each day from Monday to Sunday,
/// that day's ClassInfo of the lesson (a stand-in with IsEmpty where the day has none).
/// </summary>
public class WeekClassPlanRow(TimeLayoutItem timePoint, IReadOnlyList<ClassInfo> classes)
{
    public TimeLayoutItem TimePoint { get; } = timePoint;

    public IReadOnlyList<ClassInfo> Classes { get; } = classes;
}
