using System;
using DrareVel.Core.Controls;
using FluentAvalonia.UI.Controls;

namespace DrareVel.Core.Models.Components;

/// <summary>
/// A component that the program offers for the main window: its control, the type of its settings
/// and whether it holds child components.
/// </summary>
public class ComponentInfo(Guid id, string name, string glyph, Type componentType, Type? settingsType = null, bool isComponentContainer = false)
{
    public Guid Id { get; } = id;

    public string Name { get; } = name;

    public FAIconSource IconSource { get; } = new FluentIconSource(glyph);

    /// <summary>The control that shows the component; its DataContext is the component's <see cref="ComponentSettings"/>.</summary>
    public Type ComponentType { get; } = componentType;

    public Type? SettingsType { get; } = settingsType;

    public bool IsComponentContainer { get; } = isComponentContainer;
}
