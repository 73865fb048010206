/*
 * Builds the pieces of a tab strip look in code: a control theme for TabStrip, the wrap panel that
 * lays out its items, and a templated border for an item with hover and indicator layers.
 * BuildTabStripTheme assembles setters and nested styles, handing BuildWrapPanel and two other
 * builder methods to the template helpers as function pointers along with the current service
 * provider. BuildRootBorder returns a fresh visual tree on each call and registers its named parts
 * in the name scope taken from that provider. Its visual values are set at template priority, with
 * animated transitions on background and render transform.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media.Immutable;
using Avalonia.Media.Transformation;
using Avalonia.Styling;
using Avalonia.Xaml.Interactivity;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private partial class TabStripBuilders
        {
            /// <summary>
            /// Creates a new tree on every call. A root Border holds a Panel whose three children
            /// share the same cell. Hover is added first, so it is drawn behind the
            /// ContentPresenter, and the Pill is added last, so it is drawn on top at the bottom
            /// edge.
            /// </summary>
            public static object BuildRootBorder(IServiceProvider serviceProvider)
            {
                // When the provider supplies no INameScope, the null-conditional calls below skip
                // registration. The parts still exist, but none of them can be found by name,
                // including PART_ContentPresenter.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var root = new Border { Name = "Root" };
                nameScope?.Register("Root", root);
                // Template bindings make the root follow the owning control's vertical alignment,
                // background, border brush and corner radius, so theme setters on the owner reach
                // this border.
                root[!Layoutable.VerticalAlignmentProperty] = new TemplateBinding(Layoutable.VerticalAlignmentProperty);
                root[!Border.BackgroundProperty] = new TemplateBinding(TemplatedControl.BackgroundProperty);
                root[!Border.BorderBrushProperty] = new TemplateBinding(TemplatedControl.BorderBrushProperty);
                // The thickness is fixed at 1 here rather than template-bound, so changing the
                // owner's BorderThickness does not change this border.
                root.SetValue(Border.BorderThicknessProperty, new Thickness(1), BindingPriority.Template);
                root[!Border.CornerRadiusProperty] = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                // Marks the root as the element that shows template focus for the owning control.
                root.SetValue(TemplatedControl.IsTemplateFocusTargetProperty, true, BindingPriority.Template);
                // Background changes on the root fade over 83 ms instead of switching at once.
                root.SetValue(Animatable.TransitionsProperty, new Transitions
                {
                    new BrushTransition
                    {
                        Property = Border.BackgroundProperty,
                        Duration = TimeSpan.FromMilliseconds(83)
                    }
                }, BindingPriority.Template);

                var panel = new Panel();
                root.Child = panel;

                var hover = new Border { Name = "Hover" };
                panel.Children.Add(hover);
                nameScope?.Register("Hover", hover);
                // The 3-pixel margin insets the hover highlight inside the border on every side.
                hover.SetValue(Layoutable.MarginProperty, new Thickness(3), BindingPriority.Template);
                // A solid brush with zero alpha keeps the layer invisible until another background
                // is set, and the brush transition below then animates that change.
                hover.SetValue(Border.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFF), BindingPriority.Template);
                hover[!Border.CornerRadiusProperty] = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                // Two transitions apply here: background over 83 ms, and render transform over 167
                // ms following the parsed easing curve.
                hover.SetValue(Animatable.TransitionsProperty, new Transitions
                {
                    new BrushTransition
                    {
                        Property = Border.BackgroundProperty,
                        Duration = TimeSpan.FromMilliseconds(83)
                    },
                    new TransformOperationsTransition
                    {
                        Easing = Easing.Parse("0,0 0,1"),
                        Property = Visual.RenderTransformProperty,
                        Duration = TimeSpan.FromMilliseconds(167)
                    }
                }, BindingPriority.Template);

                var contentPresenter = new ContentPresenter { Name = "PART_ContentPresenter" };
                panel.Children.Add(contentPresenter);
                nameScope?.Register("PART_ContentPresenter", contentPresenter);
                // The margin is asymmetric: 11 on the left and right, 5 on top and 6 at the
                // bottom, around content that is centred both ways.
                contentPresenter.SetValue(Layoutable.MarginProperty, new Thickness(11, 5, 11, 6), BindingPriority.Template);
                contentPresenter.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                contentPresenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                contentPresenter.SetValue(ContentPresenter.HorizontalContentAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                contentPresenter.SetValue(ContentPresenter.VerticalContentAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // Content, font weight and foreground come from the owning control through
                // template bindings.
                contentPresenter[!ContentPresenter.ContentProperty] = new TemplateBinding(ContentControl.ContentProperty);
                contentPresenter[!ContentPresenter.FontWeightProperty] = new TemplateBinding(TemplatedControl.FontWeightProperty);
                contentPresenter[!ContentPresenter.ForegroundProperty] = new TemplateBinding(TemplatedControl.ForegroundProperty);

                // Pill is a small indicator bar aligned to the centre bottom of the panel. It is
                // drawn above the other children because it is added last.
                var pill = new Rectangle { Name = "Pill" };
                panel.Children.Add(pill);
                nameScope?.Register("Pill", pill);
                // The layout size is 4 by 3, but the scaleX(4) render transform below draws it 16
                // wide at rest. Render transforms do not affect layout, so the neighbouring parts
                // keep their positions.
                pill.SetValue(Layoutable.WidthProperty, 4d, BindingPriority.Template);
                pill.SetValue(Layoutable.HeightProperty, 3d, BindingPriority.Template);
                pill.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                pill.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Bottom, BindingPriority.Template);
                // The fill follows the AccentFillColorDefaultBrush resource through an observable,
                // so it updates whenever that resource's value changes.
                pill.Bind(Shape.FillProperty, pill.GetResourceObservable("AccentFillColorDefaultBrush"), BindingPriority.Template);
                // Opacity 0 hides the pill until a higher-priority value replaces this template
                // value.
                pill.SetValue(Visual.OpacityProperty, 0d, BindingPriority.Template);
                pill.SetValue(Rectangle.RadiusXProperty, 0.5, BindingPriority.Template);
                pill.SetValue(Rectangle.RadiusYProperty, 1d, BindingPriority.Template);
                pill.SetValue(Visual.RenderTransformProperty, TransformOperations.Parse("scaleX(4)"), BindingPriority.Template);
                // Only render-transform changes are animated, over 167 ms. Opacity and fill
                // changes apply immediately.
                pill.SetValue(Animatable.TransitionsProperty, new Transitions
                {
                    new TransformOperationsTransition
                    {
                        Easing = Easing.Parse("0,0 0,1"),
                        Property = Visual.RenderTransformProperty,
                        Duration = TimeSpan.FromMilliseconds(167)
                    }
                }, BindingPriority.Template);

                // The caller gets only the root, but every part can be reached from it through
                // Child and Children.
                return root;
            }

            /// <summary>
            /// Marked unsafe because it takes the addresses of static builder methods as function
            /// pointers and casts them to nint for the template helpers.
            /// </summary>
            public static unsafe object BuildTabStripTheme(IServiceProvider serviceProvider)
            {
                // Colours and corner radius use DynamicResourceExtension, so they follow resource
                // changes. The item container theme is looked up once, through
                // StaticResourceExtension with the current service provider, when this method
                // runs. IsTabStop false keeps the strip itself out of focus, and TabNavigation
                // Once lets Tab enter the items once before moving on.
                return new ControlTheme
                {
                    TargetType = typeof(TabStrip),
                    Setters =
                    {
                        new Setter(Layoutable.MinHeightProperty, 32d),
                        new Setter(TemplatedControl.CornerRadiusProperty, new DynamicResourceExtension("ControlCornerRadius")),
                        new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("ControlAltFillColorSecondaryBrush")),
                        new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("ControlStrokeColorDefaultBrush")),
                        new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(1)),
                        new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left),
                        new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                        new Setter(InputElement.IsTabStopProperty, false),
                        new Setter(KeyboardNavigation.TabNavigationProperty, KeyboardNavigationMode.Once),
                        new Setter(TemplatedControl.PaddingProperty, new Thickness(-1)),
                        new Setter(ItemsControl.ItemContainerThemeProperty, new StaticResourceExtension("TabItemStyle").ProvideValue(serviceProvider)),
                        new Setter(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate
                        {
                            Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                                (nint)(delegate*<IServiceProvider, object>)&BuildWrapPanel, serviceProvider)
                        }),
                        new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                        {
                            Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                                (nint)(delegate*<IServiceProvider, object>)&Build_5, serviceProvider)
                        })
                    },
                    Children =
                    {
                        new Style(x => x.Nesting().Class("toggle"))
                        {
                            // These settings apply only while the strip has the toggle class.
                            // Behaviors come from a template so each control gets its own
                            // collection from Build_6. Pointer-over swaps in a card background,
                            // and pointer-down sets a zero-alpha brush, so the strip shows no fill
                            // while pressed.
                            Setters =
                            {
                                new Setter(Interaction.BehaviorsProperty, new BehaviorCollectionTemplate
                                {
                                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<BehaviorCollection>(
                                        (nint)(delegate*<IServiceProvider, object>)&Build_6, serviceProvider)
                                })
                            },
                            Children =
                            {
                                new Style(x => x.Nesting().Template().OfType<Border>().Name("Border"))
                                {
                                    // Targets the template Border named Border. The nested style
                                    // makes every descendant control ignore hit testing, so
                                    // pointer input lands on that Border rather than on its
                                    // content.
                                    Children =
                                    {
                                        new Style(x => x.Nesting().Descendant().Is<Control>())
                                        {
                                            // The Border itself keeps its hit testing, because the
                                            // selector matches only its descendants.
                                            Setters =
                                            {
                                                new Setter(InputElement.IsHitTestVisibleProperty, false)
                                            }
                                        }
                                    }
                                },
                                new Style(x => x.Nesting().Class(":pointerover"))
                                {
                                    Setters =
                                    {
                                        new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("CardBackgroundFillColorSecondaryBrush"))
                                    }
                                },
                                new Style(x => x.Nesting().Class(":pointerdown"))
                                {
                                    Setters =
                                    {
                                        new Setter(TemplatedControl.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFF))
                                    }
                                }
                            }
                        }
                    }
                };
            }

            /// <summary>
            /// Supplies the items panel: a default WrapPanel, horizontal, so tab items that do not
            /// fit the available width continue on a new row.
            /// </summary>
            public static object BuildWrapPanel(IServiceProvider serviceProvider)
            {
                // Returns a new instance on each call, so each items host gets its own panel.
                return new WrapPanel();
            }
        }
    }
}
