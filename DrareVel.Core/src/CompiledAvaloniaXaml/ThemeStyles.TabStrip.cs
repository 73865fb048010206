/*
 * Defines how tab strips look and respond to input. Build_1 returns the control theme for
 * TabStripItem: it sets base setters, uses a template whose content BuildRootBorder makes when it
 * is needed, and adds nested styles for the :pointerover, :pressed, :selected and :disabled
 * states. Build_5 builds the strip's own template, and Build_6 gives a toggle strip its
 * ToggleStripBehavior. That behavior keeps its only state in the :pointerdown pseudo-class on the
 * strip. It sets the class on a left press and clears it on release, on capture loss and on
 * detaching; a release over the strip steps the selection forward.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Xaml.Interactivity;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// There is one shared instance, reached through Singleton; the private constructor stops
        /// any other instance from being made.
        /// </summary>
        private sealed class TabStripClosure : XmlNamespaceInfoProvider
        {
            public static readonly TabStripClosure Singleton = new();

            private TabStripClosure()
            {
            }
        }

        private partial class TabStripBuilders
        {
            /// <summary>
            /// "TabItemStyle", the item theme of TabStripStyle: a segment of the strip that lights
            /// up under the pointer, and when selected is raised with its own fill and border and
            /// shows the accent pill.
            /// </summary>
            public static unsafe object Build_1(IServiceProvider serviceProvider)
            {
                // The brushes come through DynamicResourceExtension, so they follow theme changes
                // while the app runs. Unselected items stay transparent, so they blend into the
                // strip's own background.
                return new ControlTheme
                {
                    TargetType = typeof(TabStripItem),
                    Setters =
                    {
                        new Setter(TemplatedControl.BackgroundProperty, Brushes.Transparent),
                        new Setter(TemplatedControl.BorderBrushProperty, Brushes.Transparent),
                        new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("TextFillColorSecondaryBrush")),
                        new Setter(TemplatedControl.CornerRadiusProperty, new DynamicResourceExtension("ControlCornerRadius")),
                        new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                        {
                            Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                                (nint)(delegate*<IServiceProvider, object>)&BuildRootBorder, serviceProvider)
                        })
                    },
                    Children =
                    {
                        new Style(x => x.Nesting().Class(":pointerover").Template().OfType<Border>().Name("Hover"))
                        {
                            // Both the :pointerover and :pressed styles target the template Border
                            // named Hover. The :pressed style is declared later, so its fill wins
                            // while both apply. The :selected styles restyle the item itself and
                            // bring the template's Pill rectangle to full opacity.
                            Setters =
                            {
                                new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SubtleFillColorSecondaryBrush"))
                            }
                        },
                        new Style(x => x.Nesting().Class(":pressed").Template().OfType<Border>().Name("Hover"))
                        {
                            Setters =
                            {
                                new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SubtleFillColorTertiaryBrush"))
                            }
                        },
                        new Style(x => x.Nesting().Class(":selected"))
                        {
                            Setters =
                            {
                                new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("ControlFillColorDefaultBrush")),
                                new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("ControlStrokeColorDefaultBrush")),
                                new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("TextFillColorPrimaryBrush"))
                            }
                        },
                        new Style(x => x.Nesting().Class(":selected").Template().OfType<Rectangle>().Name("Pill"))
                        {
                            Setters =
                            {
                                new Setter(Visual.OpacityProperty, 1d)
                            }
                        },
                        new Style(x => x.Nesting().Class(":disabled"))
                        {
                            Setters =
                            {
                                new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("TextFillColorDisabledBrush"))
                            }
                        }
                    }
                };
            }

            /// <summary>
            /// The TabStrip template: the strip's Border, named so the toggle style can reach
            /// inside it, around the items.
            /// </summary>
            public static object Build_5(IServiceProvider serviceProvider)
            {
                // The provider may have no INameScope, which leaves this null; the registration
                // below is then skipped, and only Name identifies the parts.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var border = new Border { Name = "Border" };
                // The registered key and the Name are the same string, and a style that looks up
                // the Border by name relies on it, so both must change together.
                nameScope?.Register("Border", border);
                border[!Border.BackgroundProperty] = new TemplateBinding(TemplatedControl.BackgroundProperty);
                border[!Border.BorderBrushProperty] = new TemplateBinding(TemplatedControl.BorderBrushProperty);
                border[!Border.BorderThicknessProperty] = new TemplateBinding(TemplatedControl.BorderThicknessProperty);
                border[!Border.CornerRadiusProperty] = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                // The strip's Padding of -1 lets the items cover its 1-pixel border.
                border[!Decorator.PaddingProperty] = new TemplateBinding(TemplatedControl.PaddingProperty);

                var itemsPresenter = new ItemsPresenter { Name = "PART_ItemsPresenter" };
                border.Child = itemsPresenter;
                nameScope?.Register("PART_ItemsPresenter", itemsPresenter);
                // The strip's ItemsPanel decides how its items are laid out.
                itemsPresenter[!ItemsPresenter.ItemsPanelProperty] = new TemplateBinding(ItemsControl.ItemsPanelProperty);

                return border;
            }

            /// <summary>
            /// The behaviors of a toggle strip. Its items take no input, so the whole strip acts as
            /// one button.
            /// </summary>
            public static object Build_6(IServiceProvider serviceProvider)
            {
                // A new collection is made for each strip, so each strip gets its own behavior
                // instance.
                return new BehaviorCollection { new ToggleStripBehavior() };
            }

            /// <summary>
            /// Sets :pointerdown on the strip while a pointer is pressed on it, and a release over
            /// the strip selects the next item, wrapping round after the last.
            /// </summary>
            private sealed class ToggleStripBehavior : Behavior<TabStrip>
            {
                /// <summary>
                /// The colon is part of the pseudo-class name, both for Contains and for
                /// IPseudoClasses.Set.
                /// </summary>
                private const string PointerDown = ":pointerdown";

                protected override void OnAttached()
                {
                    base.OnAttached();
                    AssociatedObject.PointerPressed += OnPointerPressed;
                    AssociatedObject.PointerReleased += OnPointerReleased;
                    AssociatedObject.PointerCaptureLost += OnPointerCaptureLost;
                }

                protected override void OnDetaching()
                {
                    AssociatedObject.PointerPressed -= OnPointerPressed;
                    AssociatedObject.PointerReleased -= OnPointerReleased;
                    AssociatedObject.PointerCaptureLost -= OnPointerCaptureLost;
                    // Clearing the class here keeps a strip that is detached mid-press from
                    // staying in the pressed look.
                    SetPointerDown(false);
                    base.OnDetaching();
                }

                private void OnPointerPressed(object? sender, PointerPressedEventArgs e)
                {
                    // Only a left-button press arms the toggle; right or middle presses leave the
                    // strip as it is.
                    if (e.GetCurrentPoint(AssociatedObject).Properties.IsLeftButtonPressed)
                        SetPointerDown(true);
                }

                private void OnPointerReleased(object? sender, PointerReleasedEventArgs e)
                {
                    // A release without an armed press does nothing, for example after a right
                    // click or after capture was lost.
                    if (!AssociatedObject.Classes.Contains(PointerDown))
                        return;
                    SetPointerDown(false);
                    var strip = AssociatedObject;
                    // Bounds.Size is placed at the origin, matching positions taken relative to
                    // the strip, so releasing outside the strip cancels the step. The ItemCount
                    // check avoids a modulo by zero. With 3 items, index 2 moves to (2+1)%3 = 0,
                    // and no selection (-1) moves to 0.
                    if (strip.ItemCount > 0 && new Rect(strip.Bounds.Size).Contains(e.GetPosition(strip)))
                        strip.SelectedIndex = (strip.SelectedIndex + 1) % strip.ItemCount;
                }

                /// <summary>
                /// If capture is lost, the press is cancelled, so a later release cannot change the
                /// selection.
                /// </summary>
                private void OnPointerCaptureLost(object? sender, PointerCaptureLostEventArgs e) => SetPointerDown(false);

                /// <summary>
                /// Pseudo-classes cannot be added through the Classes list itself, so the
                /// IPseudoClasses view is used; Set adds the class when value is true and removes
                /// it otherwise.
                /// </summary>
                private void SetPointerDown(bool value) => ((IPseudoClasses)AssociatedObject.Classes).Set(PointerDown, value);
            }
        }
    }
}
