using System;
using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Shared.Models.Automation;

namespace DrareVel.Shared.Models.Profile;

/// <summary>
/// A time point of a time layout. TimeType: 0 lesson, 1 break, 2 separator, 3 actions point
/// (its actions are in ActionSet).
/// </summary>
public partial class TimeLayoutItem : ObservableObject
{
    [ObservableProperty] private TimeSpan _startTime;
    [ObservableProperty] private TimeSpan _endTime;
    [ObservableProperty] private int _timeType;
    [ObservableProperty] private bool _isHideDefault;
    [ObservableProperty] private ActionSet _actionSet = new();
}
