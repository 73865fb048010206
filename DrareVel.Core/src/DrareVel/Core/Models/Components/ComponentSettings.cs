using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DrareVel.Core.Models.Components;

/// <summary>
/// One component of a configuration: which registered component it is, its settings and, for a
/// container, its child components.
/// </summary>
public class ComponentSettings
{
    /// <summary>The <see cref="ComponentInfo.Id"/> of the registered component.</summary>
    public Guid Id { get; set; }

    public object? Settings { get; set; }

    public ObservableCollection<ComponentSettings> Children { get; set; } = new();

    [JsonIgnore]
    public ComponentInfo AssociatedComponentInfo { get; private set; } = null!;

    public static ComponentSettings Create(ComponentInfo info)
    {
        var settings = new ComponentSettings { Id = info.Id };
        settings.Associate(info);
        return settings;
    }

    /// <summary>
    /// Ties the entry to its registered component. Settings read from JSON become the component's
    /// settings type; missing ones are new.
    /// </summary>
    public void Associate(ComponentInfo info)
    {
        AssociatedComponentInfo = info;
        if (info.SettingsType is { } type)
            Settings = Settings is JsonElement json ? json.Deserialize(type) : Activator.CreateInstance(type);
    }

    /// <summary>A copy with settings of its own and copies of the children.</summary>
    public ComponentSettings Copy()
    {
        var copy = new ComponentSettings
        {
            Id = Id,
            Settings = Settings == null ? null : JsonSerializer.SerializeToElement(Settings, Settings.GetType()),
            Children = new(Children.Select(c => c.Copy()))
        };
        copy.Associate(AssociatedComponentInfo);
        return copy;
    }
}
