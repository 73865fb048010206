using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Threading;

namespace DrareVel.Core.Behaviors;

/// <summary>
/// When enabled on a panel, its children play the intro animation of the StackPanelIntroAnimation
/// styles once, one after another: each child gets CanPlayAnimation (hidden and shifted), and
/// then IsAnimationPlayed, which starts its animation.
/// </summary>
public static class StackPanelIntroAnimationBehavior
{
    public static readonly AttachedProperty<bool> IsIntroAnimationEnabledProperty =
        AvaloniaProperty.RegisterAttached<Panel, bool>("IsIntroAnimationEnabled", typeof(StackPanelIntroAnimationBehavior));

    public static readonly AttachedProperty<bool> CanPlayAnimationProperty =
        AvaloniaProperty.RegisterAttached<Control, bool>("CanPlayAnimation", typeof(StackPanelIntroAnimationBehavior));

    public static readonly AttachedProperty<bool> IsAnimationPlayedProperty =
        AvaloniaProperty.RegisterAttached<Control, bool>("IsAnimationPlayed", typeof(StackPanelIntroAnimationBehavior));

    /// <summary>Delay between the starts of two neighbouring children.</summary>
    private static readonly TimeSpan Stagger = TimeSpan.FromMilliseconds(50);

    static StackPanelIntroAnimationBehavior()
    {
        IsIntroAnimationEnabledProperty.Changed.AddClassHandler<Panel>(OnIsIntroAnimationEnabledChanged);
    }

    public static bool GetIsIntroAnimationEnabled(Panel element) => element.GetValue(IsIntroAnimationEnabledProperty);

    public static void SetIsIntroAnimationEnabled(Panel element, bool value) => element.SetValue(IsIntroAnimationEnabledProperty, value);

    public static bool GetCanPlayAnimation(Control element) => element.GetValue(CanPlayAnimationProperty);

    public static void SetCanPlayAnimation(Control element, bool value) => element.SetValue(CanPlayAnimationProperty, value);

    public static bool GetIsAnimationPlayed(Control element) => element.GetValue(IsAnimationPlayedProperty);

    public static void SetIsAnimationPlayed(Control element, bool value) => element.SetValue(IsAnimationPlayedProperty, value);

    private static void OnIsIntroAnimationEnabledChanged(Panel panel, AvaloniaPropertyChangedEventArgs e)
    {
        if (e.NewValue is not true)
            return;
        Prepare(panel);
        if (panel.IsLoaded)
            Play(panel);
        else
            panel.Loaded += OnLoaded;
    }

    private static void OnLoaded(object? sender, RoutedEventArgs e)
    {
        var panel = (Panel)sender!;
        panel.Loaded -= OnLoaded;
        if (GetIsIntroAnimationEnabled(panel))
            Play(panel);
    }

    /// <summary>
    /// Hides the children that have not played yet. A child without a RenderTransform gets its
    /// own TranslateTransform, because the style's one is shared by all children and the
    /// staggered animations would move them together.
    /// </summary>
    private static void Prepare(Panel panel)
    {
        foreach (var child in panel.Children)
        {
            if (GetCanPlayAnimation(child) || GetIsAnimationPlayed(child))
                continue;
            child.RenderTransform ??= new TranslateTransform(0, -25);
            SetCanPlayAnimation(child, true);
        }
    }

    private static void Play(Panel panel)
    {
        // Items panels get their children in the first layout, so prepare those as well.
        Prepare(panel);
        var delay = TimeSpan.Zero;
        foreach (var child in panel.Children)
        {
            if (!GetCanPlayAnimation(child) || GetIsAnimationPlayed(child))
                continue;
            DispatcherTimer.RunOnce(() => SetIsAnimationPlayed(child, true), delay);
            delay += Stagger;
        }
    }
}
