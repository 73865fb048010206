using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Styling;

namespace DrareVel.Core.Behaviors;

/// <summary>
/// When enabled on a popup host (PopupRoot or OverlayPopupHost), the popup's content fades in
/// and slides down into place as the popup opens.
/// </summary>
public static class PopupIntroAnimationBehavior
{
    public static readonly AttachedProperty<bool> IsIntroAnimationEnabledProperty =
        AvaloniaProperty.RegisterAttached<ContentControl, bool>("IsIntroAnimationEnabled", typeof(PopupIntroAnimationBehavior));

    private static readonly Animation IntroAnimation = new()
    {
        Duration = TimeSpan.FromMilliseconds(200),
        Easing = new CubicEaseOut(),
        Children =
        {
            new KeyFrame
            {
                Cue = new Cue(0),
                Setters =
                {
                    new Setter(Visual.OpacityProperty, 0d),
                    new Setter(TranslateTransform.YProperty, -12d)
                }
            },
            new KeyFrame
            {
                Cue = new Cue(1),
                Setters =
                {
                    new Setter(Visual.OpacityProperty, 1d),
                    new Setter(TranslateTransform.YProperty, 0d)
                }
            }
        }
    };

    static PopupIntroAnimationBehavior()
    {
        IsIntroAnimationEnabledProperty.Changed.AddClassHandler<ContentControl>(OnIsIntroAnimationEnabledChanged);
    }

    public static bool GetIsIntroAnimationEnabled(ContentControl element) => element.GetValue(IsIntroAnimationEnabledProperty);

    public static void SetIsIntroAnimationEnabled(ContentControl element, bool value) => element.SetValue(IsIntroAnimationEnabledProperty, value);

    private static void OnIsIntroAnimationEnabledChanged(ContentControl host, AvaloniaPropertyChangedEventArgs e)
    {
        if (e.NewValue is not true)
            return;
        if (host.IsLoaded)
            Play(host);
        else
            host.Loaded += OnLoaded;
    }

    private static void OnLoaded(object? sender, RoutedEventArgs e)
    {
        var host = (ContentControl)sender!;
        host.Loaded -= OnLoaded;
        if (GetIsIntroAnimationEnabled(host))
            Play(host);
    }

    /// <summary>
    /// Animates the host's presenter rather than the popup's content, so the content's own
    /// opacity and transform are left alone.
    /// </summary>
    private static void Play(ContentControl host)
    {
        var target = (Visual?)host.Presenter ?? host;
        target.RenderTransform ??= new TranslateTransform();
        IntroAnimation.RunAsync(target);
    }
}
