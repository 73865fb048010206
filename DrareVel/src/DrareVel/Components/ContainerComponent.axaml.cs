using System;
using Avalonia.Controls;
using DrareVel.Core.Models.Components;

namespace DrareVel.Components;

/// <summary>A component that holds child components, shown in a row.</summary>
public partial class ContainerComponent : UserControl
{
    public static readonly ComponentInfo Info = new(Guid.Parse("9b7e1f60-3c2d-4a5e-8f41-6d2b0c9a7e12"), "容器", "\uE27E",
        typeof(ContainerComponent), isComponentContainer: true);

    public ContainerComponent()
    {
        InitializeComponent();
    }
}
