using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>The time points of a school day, in order.</summary>
public partial class TimeLayout : ObservableObject
{
    [ObservableProperty] private string _name = "";
    [ObservableProperty] private ObservableCollection<TimeLayoutItem> _layouts = new();

    /// <summary>The lessons (TimeType 0), in order: the n-th lesson takes a class plan's Classes[n].</summary>
    [JsonIgnore]
    public IEnumerable<TimeLayoutItem> Lessons => Layouts.Where(item => item.TimeType == 0);
}
