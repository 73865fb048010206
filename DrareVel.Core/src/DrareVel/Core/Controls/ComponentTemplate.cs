using System;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using DrareVel.Core.Models.Components;

namespace DrareVel.Core.Controls;

/// <summary>Shows a component (its <see cref="ComponentSettings"/>) with the control of its registered component.</summary>
public class ComponentTemplate : IDataTemplate
{
    public bool Match(object? data) => data is ComponentSettings;

    public Control? Build(object? param) =>
        (Control?)Activator.CreateInstance(((ComponentSettings)param!).AssociatedComponentInfo.ComponentType);
}
