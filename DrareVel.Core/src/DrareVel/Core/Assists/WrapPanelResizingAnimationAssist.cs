using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.VisualTree;

namespace DrareVel.Core.Assists;

/// <summary>
/// When enabled on a panel, a child that the panel moves to another place (for example a
/// WrapPanel rewrapping after a resize) slides from its old place to the new one.
/// </summary>
public static class WrapPanelResizingAnimationAssist
{
    public static readonly AttachedProperty<bool> IsResizingAnimationEnabledProperty =
        AvaloniaProperty.RegisterAttached<Panel, bool>("IsResizingAnimationEnabled", typeof(WrapPanelResizingAnimationAssist));

    private static readonly TimeSpan Duration = TimeSpan.FromMilliseconds(300);
    private static readonly ConditionalWeakTable<Control, CancellationTokenSource> Running = new();

    static WrapPanelResizingAnimationAssist()
    {
        Visual.BoundsProperty.Changed.AddClassHandler<Control>(OnBoundsChanged);
    }

    public static bool GetIsResizingAnimationEnabled(Panel element) => element.GetValue(IsResizingAnimationEnabledProperty);

    public static void SetIsResizingAnimationEnabled(Panel element, bool value) => element.SetValue(IsResizingAnimationEnabledProperty, value);

    private static void OnBoundsChanged(Control child, AvaloniaPropertyChangedEventArgs e)
    {
        if (child.GetVisualParent() is not Panel panel || !GetIsResizingAnimationEnabled(panel))
            return;
        var (oldBounds, newBounds) = e.GetOldAndNewValue<Rect>();
        // The first arrange places the child; only later moves are animated.
        if (oldBounds == default)
            return;
        var offset = oldBounds.Position - newBounds.Position;
        if (offset == default)
            return;

        // While an earlier move is still animating, start from where the child is drawn now.
        if (Running.TryGetValue(child, out var previous))
        {
            if (FindTranslate(child.RenderTransform) is { } t)
                offset += new Vector(t.X, t.Y);
            previous.Cancel();
        }
        var cts = new CancellationTokenSource();
        Running.AddOrUpdate(child, cts);
        child.RenderTransform ??= new TranslateTransform();
        var animation = new Animation
        {
            Duration = Duration,
            Easing = new CubicEaseOut(),
            Children =
            {
                new KeyFrame
                {
                    Cue = new Cue(0),
                    Setters =
                    {
                        new Setter(TranslateTransform.XProperty, offset.X),
                        new Setter(TranslateTransform.YProperty, offset.Y)
                    }
                },
                new KeyFrame
                {
                    Cue = new Cue(1),
                    Setters =
                    {
                        new Setter(TranslateTransform.XProperty, 0d),
                        new Setter(TranslateTransform.YProperty, 0d)
                    }
                }
            }
        };
        animation.RunAsync(child, cts.Token).ContinueWith(_ =>
        {
            if (Running.TryGetValue(child, out var latest) && latest == cts)
                Running.Remove(child);
        }, TaskContinuationOptions.ExecuteSynchronously);
    }

    /// <summary>
    /// The TranslateTransform that the animation drives: the RenderTransform itself, or the one in
    /// the TransformGroup that Avalonia's transform animator puts on a control.
    /// </summary>
    private static TranslateTransform? FindTranslate(ITransform? transform) =>
        transform as TranslateTransform ?? (transform as TransformGroup)?.Children.OfType<TranslateTransform>().FirstOrDefault();
}
