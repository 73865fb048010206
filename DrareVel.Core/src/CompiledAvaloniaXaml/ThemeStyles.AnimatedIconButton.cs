using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Styling;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>AnimatedIconButton.axaml maps no prefixes of its own.</summary>
        private sealed class AnimatedIconButtonStyleKey : XmlNamespaceInfoProvider
        {
            public static readonly AnimatedIconButtonStyleKey Singleton = new();

            private AnimatedIconButtonStyleKey()
            {
            }
        }

        private static class AnimatedIconButtonTemplateBuilder
        {
            private static readonly TimeSpan Duration = TimeSpan.FromMilliseconds(200);

            /// <summary>
            /// The AnimatedIconButton template: Button#PART_Button whose content is Canvas#Canvas
            /// holding IconText#PART_IconText. The canvas and icon text are the button's content,
            /// so they are logical descendants of it, as the styles' selectors need. The styles
            /// set the canvas width (TargetWidth, FullWidth while :expanded); the canvas clips the
            /// text outside it and animates its width.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var button = new Button { Name = "PART_Button" };
                nameScope?.Register("PART_Button", button);
                button.Bind(Button.CommandProperty, new TemplateBinding(AnimatedIconButton.CommandProperty));

                var canvas = new Canvas { Name = "Canvas" };
                nameScope?.Register("Canvas", canvas);
                button.Content = canvas;
                canvas.SetValue(Visual.ClipToBoundsProperty, true, BindingPriority.Template);
                canvas.SetValue(Animatable.TransitionsProperty, new Transitions
                {
                    new DoubleTransition { Property = Layoutable.WidthProperty, Duration = Duration, Easing = new CubicEaseOut() }
                }, BindingPriority.Template);
                // The label fades in and out with :expanded.
                canvas.Styles.Add(new Style
                {
                    Selector = Selectors.Name(Selectors.OfType(null, typeof(TextBlock)), "TextElement"),
                    Setters =
                    {
                        new Setter(Animatable.TransitionsProperty, new Transitions
                        {
                            new DoubleTransition { Property = Visual.OpacityProperty, Duration = Duration }
                        })
                    }
                });

                var iconText = new IconText { Name = "PART_IconText" };
                nameScope?.Register("PART_IconText", iconText);
                canvas.Children.Add(iconText);
                iconText.Bind(IconText.GlyphProperty, new TemplateBinding(AnimatedIconButton.GlyphProperty));
                iconText.Bind(IconText.TextProperty, new TemplateBinding(AnimatedIconButton.TextProperty));
                // A canvas does not size to its children, so it takes the height of the icon text.
                canvas.Bind(Layoutable.HeightProperty, iconText.GetObservable(Visual.BoundsProperty, b => b.Height), BindingPriority.Template);
                return button;
            }
        }
    }
}
