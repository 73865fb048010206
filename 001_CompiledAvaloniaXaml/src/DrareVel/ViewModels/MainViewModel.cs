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
        ProfileService.Profile.ClassPlans.CollectionChanged += OnClassPlansChanged;
        WatchClassPlans();
    }

    public IProfileService ProfileService { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ClassPlan))]
    private DateTime _date = DateTime.Today;

    public ClassPlan? ClassPlan => ClassPlanRules.GetClassPlan(ProfileService.Profile, Date);

    public IDictionary<Guid, Subject> Subjects => ProfileService.Profile.Subjects;

    public EditModeViewModel EditMode { get; }

    /// <summary>Follows each plan's TimeRule and IsEnabled (and the time rule's own fields).</summary>
    private void WatchClassPlans()
    {
        foreach (var plan in ProfileService.Profile.ClassPlans.Values)
        {
            plan.PropertyChanged -= OnClassPlansChanged;
            plan.PropertyChanged += OnClassPlansChanged;
            plan.TimeRule.PropertyChanged -= OnClassPlansChanged;
            plan.TimeRule.PropertyChanged += OnClassPlansChanged;
        }
    }

    private void OnClassPlansChanged(object? sender, EventArgs e)
    {
        WatchClassPlans();
        OnPropertyChanged(nameof(ClassPlan));
    }
}
