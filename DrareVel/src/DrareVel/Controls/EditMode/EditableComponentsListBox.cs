using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using CommunityToolkit.Mvvm.Input;
using DrareVel.Core.Models.Components;
using DrareVel.Shared;
using FluentAvalonia.UI.Controls;

namespace DrareVel.Controls.EditMode;

/// <summary>
/// The components of the main window (or of a container) in a row. In edit mode it shows an add
/// button that offers the registered components, the selected component's tool bar, and lets the
/// selected component be dragged to another place.
/// </summary>
public class EditableComponentsListBox : ListBox
{
    public static readonly StyledProperty<bool> IsDraggingProperty =
        AvaloniaProperty.Register<EditableComponentsListBox, bool>(nameof(IsDragging));

    private Button? _addButton;
    private Point _dragPosition;

    public EditableComponentsListBox()
    {
        AddComponentCommand = new RelayCommand(() => FlyoutBase.ShowAttachedFlyout(_addButton!));
        AddHandler(Thumb.DragStartedEvent, (_, _) => IsDragging = true);
        AddHandler(PointerMovedEvent, (_, e) => _dragPosition = e.GetPosition(this), handledEventsToo: true);
        AddHandler(Thumb.DragCompletedEvent, (_, _) => Drop());
    }

    /// <summary>Whether the selected component is being dragged.</summary>
    public bool IsDragging
    {
        get => GetValue(IsDraggingProperty);
        set => SetValue(IsDraggingProperty, value);
    }

    /// <summary>Offers the registered components; the one picked is added at the end and selected.</summary>
    public ICommand AddComponentCommand { get; }

    private IList Components => (IList)ItemsSource!;

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);
        _addButton = e.NameScope.Find<Button>("ButtonAddComponent");
        FlyoutBase.SetAttachedFlyout(_addButton!, new MenuFlyout
        {
            ItemsSource = IAppHost.GetService<IEnumerable<ComponentInfo>>().Select(info => new MenuItem
            {
                Header = info.Name,
                Icon = new FAIconSourceElement { IconSource = info.IconSource },
                Command = new RelayCommand(() => Add(ComponentSettings.Create(info)))
            }).ToList()
        });
    }

    private void Add(ComponentSettings component)
    {
        Components.Add(component);
        SelectedItem = component;
    }

    // The dragged component moves to the place of the component under the pointer.
    private void Drop()
    {
        IsDragging = false;
        var target = GetRealizedContainers().FirstOrDefault(c =>
            c.TranslatePoint(default, this) is { } origin && new Rect(origin, c.Bounds.Size).Contains(_dragPosition));
        if (target == null || SelectedItem is not { } item)
            return;
        var index = IndexFromContainer(target);
        Components.Remove(item);
        Components.Insert(index, item);
        SelectedItem = item;
    }
}
