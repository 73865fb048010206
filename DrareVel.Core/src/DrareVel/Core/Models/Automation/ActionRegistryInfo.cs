using System;

namespace DrareVel.Core.Models.Automation;

/// <summary>A registered action: its id, name and icon, the type of its settings and their editor.</summary>
public record ActionRegistryInfo(string Id, string Name, string IconGlyph, Type SettingsType, Type SettingsControlType);
