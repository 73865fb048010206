using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Models.Components;

namespace DrareVel.Services;

/// <summary>
/// The main window's components, loaded from the current configuration in Data/Components (one
/// JSON file per saved configuration) in the program's folder.
/// </summary>
public class ComponentsService : IComponentsService
{
    public static string ComponentsFolder { get; } = Path.Combine(AppContext.BaseDirectory, "Data", "Components");

    private const string CurrentConfig = "Default";

    public ComponentsService(IEnumerable<ComponentInfo> registered)
    {
        ComponentConfigs = Directory.GetFiles(ComponentsFolder, "*.json").Select(f => Path.GetFileNameWithoutExtension(f)).Order().ToList();
        using var stream = File.OpenRead(Path.Combine(ComponentsFolder, CurrentConfig + ".json"));
        CurrentComponents = JsonSerializer.Deserialize<ObservableCollection<ComponentSettings>>(stream)!;
        Associate(CurrentComponents, registered.ToDictionary(c => c.Id));
    }

    public ObservableCollection<ComponentSettings> CurrentComponents { get; }

    public IReadOnlyList<string> ComponentConfigs { get; }

    private static void Associate(IEnumerable<ComponentSettings> components, IReadOnlyDictionary<Guid, ComponentInfo> registered)
    {
        foreach (var component in components)
        {
            component.Associate(registered[component.Id]);
            Associate(component.Children, registered);
        }
    }
}
