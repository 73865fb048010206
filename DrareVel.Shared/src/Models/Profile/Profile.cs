using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>The school's subjects, time layouts and class plans, each keyed by its id.</summary>
public partial class Profile : ObservableObject, IJsonOnDeserialized
{
    [ObservableProperty] private ObservableDictionary<Guid, Subject> _subjects = new();
    [ObservableProperty] private ObservableDictionary<Guid, TimeLayout> _timeLayouts = new();
    [ObservableProperty] private ObservableDictionary<Guid, ClassPlan> _classPlans = new();

    /// <summary>A day of the first week of the week rotation (see <see cref="ClassPlanRules"/>).</summary>
    [ObservableProperty] private DateTime _weekCountStartDate;

    /// <summary>Gives each class plan the time layout that its TimeLayoutId names.</summary>
    void IJsonOnDeserialized.OnDeserialized()
    {
        foreach (var plan in ClassPlans.Values)
            plan.TimeLayout = TimeLayouts.GetValueOrDefault(plan.TimeLayoutId);
    }
}
