using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>The time points of a school day, in order.</summary>
public partial class TimeLayout : ObservableObject
{
    [ObservableProperty] private string _name = "";
    [ObservableProperty] private ObservableCollection<TimeLayoutItem> _layouts = new();
}
