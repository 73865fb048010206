using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Automation;

/// <summary>
/// One action of an action set: the id of a registered action and that action's settings object.
/// </summary>
public partial class ActionItem : ObservableObject
{
    [ObservableProperty] private string _id = "";
    [ObservableProperty] private object? _settings;

    /// <summary>True for an item added in the editor since the profile was loaded; not saved.</summary>
    [JsonIgnore]
    public bool IsNewAdded { get; set; }
}
