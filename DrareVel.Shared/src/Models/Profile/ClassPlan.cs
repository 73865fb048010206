using System;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>The lessons of one kind of school day, on the time layout named by TimeLayoutId.</summary>
public partial class ClassPlan : ObservableObject
{
    [ObservableProperty] private string _name = "";
    [ObservableProperty] private Guid _timeLayoutId;

    /// <summary>The time layout of TimeLayoutId; the profile sets it when it loads.</summary>
    [ObservableProperty]
    [property: JsonIgnore]
    private TimeLayout? _timeLayout;

    [ObservableProperty] private ObservableCollection<ClassInfo> _classes = new();
    [ObservableProperty] private TimeRule _timeRule = new();
    [ObservableProperty] private bool _isEnabled = true;
    [ObservableProperty] private bool _isOverlay;
}
