using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Models.Components;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.ViewModels;

/// <summary>
/// The main window: the class plan that applies on Date (today), the subjects, and the edit mode of
/// its components. ClassPlan is read again whenever the profile's class plans change.
/// </summary>
public partial class MainViewModel : ObservableObject
{
    public MainViewModel(IProfileService profileService, IComponentsService componentsService, IEnumerable<ComponentInfo> registeredComponents)
    {
        ProfileService = profileService;
        EditMode = new(componentsService.CurrentComponents, registeredComponents.Where(c => c.IsComponentContainer).ToList());
        ClassPlanRules.WatchClassPlans(ProfileService.Profile, () => OnPropertyChanged(nameof(ClassPlan)));
    }

    public IProfileService ProfileService { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ClassPlan))]
    private DateTime _date = DateTime.Today;

    public ClassPlan? ClassPlan => ClassPlanRules.GetClassPlan(ProfileService.Profile, Date);

    public IDictionary<Guid, Subject> Subjects => ProfileService.Profile.Subjects;

    public EditModeViewModel EditMode { get; }
}
