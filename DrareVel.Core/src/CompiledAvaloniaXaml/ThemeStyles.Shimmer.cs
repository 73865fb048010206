/*
 * Builds the Shimmer control's template: a panel that stacks the content presenter under a loading
 * border, whose own style makes it pulse. Build_1 creates the parts and attaches the style that
 * CreatePulseStyle makes. ShimmerStyleKey is a singleton provider with no members of its own.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>Shimmer.axaml maps no prefixes of its own.</summary>
        private sealed class ShimmerStyleKey : XmlNamespaceInfoProvider
        {
            public static readonly ShimmerStyleKey Singleton = new();

            private ShimmerStyleKey()
            {
            }
        }

        private static class ShimmerTemplateBuilder
        {
            /// <summary>
            /// The Shimmer template: the content, with the loading border over it. The Shimmer
            /// styles hide the border and show the content once IsContentLoaded is true.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // As in the other templates, an absent name scope leaves the parts named but
                // unregistered.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;
                var root = new Panel();

                // First child, so the border added after it draws on top and covers it.
                var contentPresenter = CreateContentPresenter("ContentPresenter");
                nameScope?.Register("ContentPresenter", contentPresenter);
                root.Children.Add(contentPresenter);

                var mainBorder = new Border { Name = "PART_MainBorder" };
                nameScope?.Register("PART_MainBorder", mainBorder);
                root.Children.Add(mainBorder);
                // The border takes the control's Background and CornerRadius, so the loading shape
                // matches the control.
                mainBorder.Bind(Border.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));
                mainBorder.Bind(Border.CornerRadiusProperty, new TemplateBinding(TemplatedControl.CornerRadiusProperty));
                // Added to the border's own Styles, and a new style is made on every call, so each
                // Shimmer instance pulses on its own.
                mainBorder.Styles.Add(CreatePulseStyle());
                return root;
            }

            /// <summary>
            /// The shimmer itself: the border's opacity pulses for as long as it is visible.
            /// </summary>
            private static Style CreatePulseStyle()
            {
                // One cycle lasts 1.6 s: opacity is 1 at 0 s, 0.45 at 0.8 s and back to 1 at 1.6
                // s, repeated without end.
                var pulse = new Animation
                {
                    Duration = TimeSpan.FromSeconds(1.6),
                    IterationCount = IterationCount.Infinite,
                    Children =
                    {
                        new KeyFrame { Cue = new Cue(0), Setters = { new Setter(Visual.OpacityProperty, 1d) } },
                        new KeyFrame { Cue = new Cue(0.5), Setters = { new Setter(Visual.OpacityProperty, 0.45) } },
                        new KeyFrame { Cue = new Cue(1), Setters = { new Setter(Visual.OpacityProperty, 1d) } }
                    }
                };
                // Matches a Border only while IsVisible is true; once the styles hide it, the
                // selector stops matching and the animation stops running.
                var style = new Style
                {
                    Selector = Selectors.PropertyEquals(Selectors.OfType(null, typeof(Border)), Visual.IsVisibleProperty, true)
                };
                style.Animations.Add(pulse);
                return style;
            }
        }
    }
}
