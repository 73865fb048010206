using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Profile;

/// <summary>A subject of the profile, shown by its name or its initial.</summary>
public partial class Subject : ObservableObject
{
    [ObservableProperty] private string _name = "";
    [ObservableProperty] private string _initial = "";

    /// <summary>The placeholder shown where a lesson has no subject or its subject is not found.</summary>
    public static Subject Empty { get; } = new();

    /// <summary>The same placeholder, under the name the lesson controls use.</summary>
    public static Subject Fallback => Empty;
}
