using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>
/// When a class plan applies: on WeekDay, and where WeekCountDivTotal > 1, in week WeekCountDiv
/// (1-based) of a rotation of WeekCountDivTotal weeks; WeekCountDiv 0 means every week.
/// </summary>
public partial class TimeRule : ObservableObject
{
    [ObservableProperty] private DayOfWeek _weekDay;
    [ObservableProperty] private int _weekCountDiv;
    [ObservableProperty] private int _weekCountDivTotal;
}
