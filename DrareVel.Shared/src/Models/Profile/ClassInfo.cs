using System;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>One lesson of a class plan: the i-th ClassInfo belongs to the i-th lesson of the plan's time layout.</summary>
public partial class ClassInfo : ObservableObject
{
    [ObservableProperty] private Guid _subjectId;
    [ObservableProperty] private bool _isChangedClass;
    [ObservableProperty] private bool _isEnabled = true;

    /// <summary>
    /// The time point of this lesson in its plan's time layout; the class plan editor sets it when
    /// it shows the plan.
    /// </summary>
    [ObservableProperty]
    [property: JsonIgnore]
    private TimeLayoutItem? _currentTimeLayoutItem;

    /// <summary>
    /// True for a stand-in that belongs to no class plan: a cell of the week schedule on a day
    /// without a plan, or past the last lesson of that day's plan.
    /// </summary>
    [JsonIgnore]
    public bool IsEmpty { get; init; }
}
