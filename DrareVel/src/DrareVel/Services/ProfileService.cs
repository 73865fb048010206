using System;
using System.IO;
using System.Text.Json;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Services;

/// <summary>Loads the profile from Data/Profile.json in the program's folder.</summary>
public class ProfileService : IProfileService
{
    public static string ProfilePath { get; } = Path.Combine(AppContext.BaseDirectory, "Data", "Profile.json");

    public ProfileService()
    {
        using var stream = File.OpenRead(ProfilePath);
        Profile = JsonSerializer.Deserialize<Profile>(stream)!;
    }

    public Profile Profile { get; }
}
