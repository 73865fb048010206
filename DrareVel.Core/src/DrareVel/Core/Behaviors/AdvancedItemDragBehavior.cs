using System;
using System.Collections;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.VisualTree;
using Avalonia.Xaml.Interactivity;

namespace DrareVel.Core.Behaviors;

/// <summary>
/// Reorders the items of an ItemsControl by dragging their containers: once the pointer has moved
/// past a threshold the container follows it along Orientation, and on release the item moves to
/// the place where it was dropped in the ItemsSource list.
/// </summary>
public class AdvancedItemDragBehavior : Behavior<Control>
{
    public static readonly StyledProperty<Orientation> OrientationProperty =
        AvaloniaProperty.Register<AdvancedItemDragBehavior, Orientation>(nameof(Orientation), Orientation.Vertical);

    public static readonly StyledProperty<double> HorizontalDragThresholdProperty =
        AvaloniaProperty.Register<AdvancedItemDragBehavior, double>(nameof(HorizontalDragThreshold), 3);

    public static readonly StyledProperty<double> VerticalDragThresholdProperty =
        AvaloniaProperty.Register<AdvancedItemDragBehavior, double>(nameof(VerticalDragThreshold), 3);

    public Orientation Orientation
    {
        get => GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    /// <summary>How far the pointer must move sideways before the drag starts.</summary>
    public double HorizontalDragThreshold
    {
        get => GetValue(HorizontalDragThresholdProperty);
        set => SetValue(HorizontalDragThresholdProperty, value);
    }

    /// <summary>How far the pointer must move up or down before the drag starts.</summary>
    public double VerticalDragThreshold
    {
        get => GetValue(VerticalDragThresholdProperty);
        set => SetValue(VerticalDragThresholdProperty, value);
    }

    private ItemsControl? _itemsControl;
    private Point _start;
    private bool _pressed;
    private bool _dragging;

    protected override void OnAttached()
    {
        base.OnAttached();
        AssociatedObject!.PointerPressed += OnPointerPressed;
        AssociatedObject.PointerMoved += OnPointerMoved;
        AssociatedObject.PointerReleased += OnPointerReleased;
        AssociatedObject.PointerCaptureLost += OnPointerCaptureLost;
    }

    protected override void OnDetaching()
    {
        AssociatedObject!.PointerPressed -= OnPointerPressed;
        AssociatedObject.PointerMoved -= OnPointerMoved;
        AssociatedObject.PointerReleased -= OnPointerReleased;
        AssociatedObject.PointerCaptureLost -= OnPointerCaptureLost;
        base.OnDetaching();
    }

    private void OnPointerPressed(object? sender, PointerPressedEventArgs e)
    {
        var container = AssociatedObject!;
        // A style can attach the behavior to controls below the item containers too: only
        // containers drag.
        _itemsControl = container.FindAncestorOfType<ItemsControl>();
        if (_itemsControl == null || _itemsControl.IndexFromContainer(container) < 0 ||
            !e.GetCurrentPoint(container).Properties.IsLeftButtonPressed)
            return;
        _start = e.GetPosition(_itemsControl);
        _pressed = true;
    }

    private void OnPointerMoved(object? sender, PointerEventArgs e)
    {
        if (!_pressed)
            return;
        var delta = e.GetPosition(_itemsControl) - _start;
        if (!_dragging)
        {
            if (Math.Abs(delta.X) <= HorizontalDragThreshold && Math.Abs(delta.Y) <= VerticalDragThreshold)
                return;
            // From here the container takes the pointer, so the control pressed gets no click.
            _dragging = true;
            e.Pointer.Capture(AssociatedObject);
            AssociatedObject!.ZIndex = 1;
        }
        AssociatedObject!.RenderTransform = Orientation == Orientation.Vertical
            ? new TranslateTransform(0, delta.Y)
            : new TranslateTransform(delta.X, 0);
    }

    private void OnPointerReleased(object? sender, PointerReleasedEventArgs e)
    {
        if (!_dragging)
        {
            _pressed = false;
            return;
        }
        var delta = e.GetPosition(_itemsControl) - _start;
        e.Pointer.Capture(null);
        Reset();
        MoveItem(_itemsControl!, Orientation == Orientation.Vertical ? delta.Y : delta.X);
    }

    private void OnPointerCaptureLost(object? sender, PointerCaptureLostEventArgs e) => Reset();

    private void Reset()
    {
        _pressed = false;
        _dragging = false;
        AssociatedObject!.RenderTransform = null;
        AssociatedObject.ZIndex = 0;
    }

    // The dropped item goes after every other item whose middle lies before its own middle.
    private void MoveItem(ItemsControl itemsControl, double offset)
    {
        var container = AssociatedObject!;
        var index = itemsControl.IndexFromContainer(container);
        var middle = Middle(container) + offset;
        var target = itemsControl.GetRealizedContainers()
            .Count(c => c != container && Middle(c) < middle);
        if (target == index || itemsControl.ItemsSource is not IList list)
            return;
        var item = list[index];
        list.RemoveAt(index);
        list.Insert(target, item);
    }

    private double Middle(Control container) =>
        Orientation == Orientation.Vertical ? container.Bounds.Center.Y : container.Bounds.Center.X;
}
