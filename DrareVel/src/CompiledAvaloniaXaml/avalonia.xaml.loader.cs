/*
 * Builds the control tree for a timeline list: a Grid that stacks an expanding adorner under a
 * small right-aligned toolbar holding one remove button. The adorner's sticky, readonly,
 * selection, items and scale values come from compiled bindings made by the local BindingTo
 * helper. The toolbar's visibility uses the same readonly property, negated. The service-provider
 * context is used only to resolve the button's theme resource.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using DrareVel.Controls.TimeLine;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.Tutorial;
using DrareVel.Views;

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        private partial class ContentBuilder
        {
            public static object BuildContent(IServiceProvider serviceProvider)
            {
                var context = CreateContext(serviceProvider);

                // Builds a one-step compiled binding path to an Avalonia property. With negate,
                // Not is added before the property step, so the bound value is the boolean
                // inverse.
                static CompiledBindingExtension BindingTo(AvaloniaProperty property, bool negate = false)
                {
                    var builder = new CompiledBindingPathBuilder();
                    if (negate)
                    {
                        builder = builder.Not();
                    }
                    return new CompiledBindingExtension(builder
                        .Property(property, PropertyInfoAccessorFactory.CreateAvaloniaPropertyAccessor)
                        .Build());
                }

                // Both children share the Grid's single cell. The border is added second, so it is
                // drawn over the adorner.
                var root = new Grid();

                var adorner = new TimeLineListItemExpandingAdornerControl();
                root.Children.Add(adorner);
                // Values set at Template priority give way to a local value set on the same
                // property.
                adorner.SetValue(Layoutable.MarginProperty, new Thickness(20, 20, 20, 20), BindingPriority.Template);
                adorner.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);
                adorner.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                adorner.Bind(TimeLineListItemExpandingAdornerControl.IsStickyProperty, BindingTo(TimeLineListControl.IsStickyProperty));
                adorner.Bind(TimeLineListItemExpandingAdornerControl.IsReadonlyProperty, BindingTo(TimeLineListControl.IsReadonlyProperty));
                // TimePoint follows the selected item and TimeLayout follows the items source, so
                // the adorner tracks the same selection and collection as the list.
                adorner.Bind(TimeLineListItemExpandingAdornerControl.TimePointProperty, BindingTo(SelectingItemsControl.SelectedItemProperty));
                adorner.Bind(TimeLineListItemExpandingAdornerControl.TimeLayoutProperty, BindingTo(ItemsControl.ItemsSourceProperty));
                // Turning clipping off lets the adorner draw past its 20-pixel margin box.
                adorner.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);
                adorner.Bind(TimeLineListItemExpandingAdornerControl.ScaleProperty, BindingTo(TimeLineListControl.ScaleProperty));

                var border = new Border();
                root.Children.Add(border);
                // Because this is a dynamic resource, the background is looked up again when the
                // resource changes.
                border.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush"));
                border.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right, BindingPriority.Template);
                border.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // With the negated readonly binding, the toolbar shows only while IsReadonly is
                // false.
                border.Bind(Visual.IsVisibleProperty, BindingTo(TimeLineListControl.IsReadonlyProperty, negate: true));
                border.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 28, 0), BindingPriority.Template);
                border.SetValue(Decorator.PaddingProperty, new Thickness(2, 2, 2, 2), BindingPriority.Template);
                border.SetValue(Border.CornerRadiusProperty, new CornerRadius(4, 4, 4, 4), BindingPriority.Template);

                var barrier = new TutorialBarrier();
                border.Child = barrier;

                var stackPanel = new StackPanel();
                barrier.Content = stackPanel;
                stackPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);

                var button = new Button();
                stackPanel.Children.Add(button);
                var icon = new FluentIcon("\uE61C");
                // The icon's provided value becomes the button content.
                button.SetValue(ContentControl.ContentProperty, icon.ProvideValue(), BindingPriority.Template);
                button.SetValue(TemplatedControl.ForegroundProperty, (IBrush)new ImmutableSolidColorBrush(4291648604u), BindingPriority.Template);
                // The command is a static member, so every instance of this tree shares it instead
                // of binding to a data context.
                button.SetValue(Button.CommandProperty, ProfileSettingsWindow.RemoveSelectedTimeLayoutItemCommand, BindingPriority.Template);

                // The target property is set before the lookup so the resource resolves in the
                // context of Theme. It is cleared afterwards so the context does not keep pointing
                // at it.
                context.ProvideTargetProperty = StyledElement.ThemeProperty;
                var theme = new StaticResourceExtension("TransparentButton").ProvideValue(context);
                context.ProvideTargetProperty = null;
                // A resource that resolves to a binding is attached with Bind. Any other value is
                // set directly.
                if (theme is BindingBase themeBinding)
                {
                    button.Bind(StyledElement.ThemeProperty, themeBinding);
                }
                else
                {
                    button.SetValue(StyledElement.ThemeProperty, theme, BindingPriority.Template);
                }
                button.SetValue(ToolTip.TipProperty, "删除时间点", BindingPriority.Template);

                // The root Grid is the only object returned. All other elements are reachable only
                // through it.
                return root;
            }
        }
    }
}
