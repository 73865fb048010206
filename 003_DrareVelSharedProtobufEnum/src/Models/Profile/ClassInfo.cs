using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>One lesson of a class plan: the i-th ClassInfo belongs to the i-th lesson of the plan's time layout.</summary>
public partial class ClassInfo : ObservableObject
{
    [ObservableProperty] private Guid _subjectId;
    [ObservableProperty] private bool _isChangedClass;
    [ObservableProperty] private bool _isEnabled = true;
}
