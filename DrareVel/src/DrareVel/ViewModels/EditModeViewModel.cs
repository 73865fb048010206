using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DrareVel.Core.Models.Components;

namespace DrareVel.ViewModels;

/// <summary>
/// The edit mode of one components list (the DataContext of its EditableComponentsListBox): its
/// components, the selected one, and the commands of the selected component's tool bar. The main
/// list's view model also holds the page that the tool bar opens: a component's settings or its
/// children.
/// </summary>
public partial class EditModeViewModel : ObservableObject
{
    private readonly EditModeViewModel _root;

    public EditModeViewModel(ObservableCollection<ComponentSettings> components, IReadOnlyList<ComponentInfo> containerComponents)
        : this(components, containerComponents, null)
    {
    }

    private EditModeViewModel(ObservableCollection<ComponentSettings> components, IReadOnlyList<ComponentInfo> containerComponents, EditModeViewModel? root)
    {
        Components = components;
        ContainerComponents = containerComponents;
        _root = root ?? this;
    }

    public ObservableCollection<ComponentSettings> Components { get; }

    /// <summary>The registered container components, to wrap a component in.</summary>
    public IReadOnlyList<ComponentInfo> ContainerComponents { get; }

    [ObservableProperty] private ComponentSettings? _selectedComponent;

    /// <summary>The component whose page is open (main list only).</summary>
    [ObservableProperty] private ComponentSettings? _componentSettings;

    /// <summary>The edit mode of the children of the component whose page is open, when the page shows them.</summary>
    [ObservableProperty] private EditModeViewModel? _childComponents;

    [RelayCommand]
    private void ShowComponentSettings(ComponentSettings component)
    {
        _root.ChildComponents = null;
        _root.ComponentSettings = component;
    }

    [RelayCommand]
    private void OpenChildComponents(ComponentSettings component)
    {
        _root.ChildComponents = new EditModeViewModel(component.Children, ContainerComponents, _root);
        _root.ComponentSettings = component;
    }

    [RelayCommand]
    private void DeleteComponent(ComponentSettings component)
    {
        Components.Remove(component);
        if (_root.ComponentSettings == component)
        {
            _root.ComponentSettings = null;
            _root.ChildComponents = null;
        }
    }

    [RelayCommand]
    private void DuplicateComponent(ComponentSettings component)
    {
        Components.Insert(Components.IndexOf(component) + 1, component.Copy());
    }

    /// <summary>Replaces the selected component by a new container of the given kind that holds it.</summary>
    [RelayCommand]
    private void CreateContainerComponent(ComponentInfo container)
    {
        var component = SelectedComponent!;
        var wrapper = Core.Models.Components.ComponentSettings.Create(container);
        Components[Components.IndexOf(component)] = wrapper;
        wrapper.Children.Add(component);
        SelectedComponent = wrapper;
    }
}
