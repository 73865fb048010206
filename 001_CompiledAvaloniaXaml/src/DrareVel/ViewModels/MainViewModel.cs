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
/// its components.
/// </summary>
public partial class MainViewModel(IProfileService profileService, IComponentsService componentsService, IEnumerable<ComponentInfo> registeredComponents) : ObservableObject
{
    public IProfileService ProfileService { get; } = profileService;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ClassPlan))]
    private DateTime _date = DateTime.Today;

    public ClassPlan? ClassPlan => ClassPlanRules.GetClassPlan(ProfileService.Profile, Date);

    public IDictionary<Guid, Subject> Subjects => ProfileService.Profile.Subjects;

    public EditModeViewModel EditMode { get; } =
        new(componentsService.CurrentComponents, registeredComponents.Where(c => c.IsComponentContainer).ToList());
}
