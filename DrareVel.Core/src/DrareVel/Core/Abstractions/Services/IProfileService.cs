using DrareVel.Shared.Models.Profile;

namespace DrareVel.Core.Abstractions.Services;

/// <summary>Holds the profile that the program loaded: subjects, time layouts and class plans.</summary>
public interface IProfileService
{
    Profile Profile { get; }
}
