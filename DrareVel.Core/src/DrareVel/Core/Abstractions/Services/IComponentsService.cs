using System.Collections.Generic;
using System.Collections.ObjectModel;
using DrareVel.Core.Models.Components;

namespace DrareVel.Core.Abstractions.Services;

/// <summary>The main window's components: the current configuration and the names of the saved ones.</summary>
public interface IComponentsService
{
    /// <summary>The components of the main window, in order.</summary>
    ObservableCollection<ComponentSettings> CurrentComponents { get; }

    /// <summary>Names of the saved component configurations.</summary>
    IReadOnlyList<string> ComponentConfigs { get; }
}
