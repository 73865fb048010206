using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.ViewModels;

/// <summary>The main window's school day: the class plan that applies on Date (today) and the subjects.</summary>
public partial class MainViewModel(IProfileService profileService) : ObservableObject
{
    public IProfileService ProfileService { get; } = profileService;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ClassPlan))]
    private DateTime _date = DateTime.Today;

    public ClassPlan? ClassPlan => ClassPlanRules.GetClassPlan(ProfileService.Profile, Date);

    public IDictionary<Guid, Subject> Subjects => ProfileService.Profile.Subjects;
}
