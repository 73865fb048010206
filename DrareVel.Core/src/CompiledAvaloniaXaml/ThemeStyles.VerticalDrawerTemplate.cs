/*
 * Builds, in code, the control template for VerticalDrawer: a root Panel that layers the host's
 * own content, a full-size dismiss layer and a Canvas holding the sliding drawer. BuildTemplate
 * creates each element, registers the named parts in the supplied name scope and ties their
 * properties to the templated VerticalDrawer through the small helpers below. The drawer's width
 * follows the Canvas's measured width and its height follows ContainerHeight. Changes to its
 * Canvas.Bottom or Height are animated. A title bar with collapse, open and close buttons sits
 * above the drawer content, and the buttons call commands on the templated parent.
 */
using System;
using System.ComponentModel;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private partial class VerticalDrawerTemplateClosure
        {
            public static object BuildTemplate(IServiceProvider serviceProvider)
            {
                // The provider must supply an INameScope. Every PART_ element and WorkingPanel is
                // registered in it, so the control and the width bindings below can find them by
                // name.
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope));
                // Panel children overlap and draw in insertion order, so the host content is at
                // the bottom, the dismiss layer above it and the drawer canvas on top.
                var root = new Panel();

                var contentPresenter = new ContentPresenter();
                root.Children.Add(contentPresenter);
                // These four template bindings make the outer presenter show the VerticalDrawer's
                // ordinary ContentControl content and alignment, independent of the drawer.
                BindTemplate(contentPresenter, ContentPresenter.ContentProperty, ContentControl.ContentProperty);
                BindTemplate(contentPresenter, ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty);
                BindTemplate(contentPresenter, ContentPresenter.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty);
                BindTemplate(contentPresenter, ContentPresenter.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty);

                // Stretched over the whole control and registered by name, so it covers the host
                // content beneath the drawer.
                var dismissLayer = new Border();
                root.Children.Add(dismissLayer);
                dismissLayer.Name = "PART_DismissLayer";
                nameScope.Register("PART_DismissLayer", dismissLayer);
                dismissLayer.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                dismissLayer.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);

                // The canvas stretches over the whole control. The drawer inside it is placed by
                // Canvas attached properties rather than by alignment, which is why WorkingPanel
                // gets its width by binding.
                var canvas = new Canvas();
                root.Children.Add(canvas);
                canvas.Name = "PART_Canvas";
                nameScope.Register("PART_Canvas", canvas);
                canvas.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                canvas.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);

                var workingPanel = new Panel();
                canvas.Children.Add(workingPanel);
                workingPanel.Name = "WorkingPanel";
                nameScope.Register("WorkingPanel", workingPanel);
                // Height comes from the drawer's ContainerHeight, not from layout, so changing
                // that property resizes the drawer through the Height transition below.
                BindTemplate(workingPanel, Layoutable.HeightProperty, VerticalDrawer.ContainerHeightProperty);
                // Canvas does not stretch its children, so the width is copied from the canvas's
                // Bounds. PART_Canvas is registered above, and this lookup relies on that order.
                workingPanel.Bind(Layoutable.WidthProperty, CreateCanvasWidthBinding(nameScope));
                var transitions = new Transitions
                {
                    new DoubleTransition
                    {
                        // Both transitions last 250 ms (2,500,000 ticks at 10,000 per
                        // millisecond). A new Canvas.Bottom therefore slides the drawer, and a new
                        // ContainerHeight resizes it smoothly instead of jumping.
                        Property = Canvas.BottomProperty,
                        Duration = TimeSpan.FromTicks(2500000L),
                        Easing = Easing.Parse("0,0 0,1")
                    },
                    new DoubleTransition
                    {
                        Property = Layoutable.HeightProperty,
                        Duration = TimeSpan.FromTicks(2500000L),
                        Easing = Easing.Parse("0,0 0,1")
                    }
                };
                workingPanel.SetValue(Animatable.TransitionsProperty, transitions, BindingPriority.Template);

                var backgroundElement = new Border();
                workingPanel.Children.Add(backgroundElement);
                backgroundElement.Name = "PART_BackgroundElement";
                nameScope.Register("PART_BackgroundElement", backgroundElement);
                BindTemplate(backgroundElement, Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
                // Resolved once while the template is built; the key must be reachable from the
                // provider's resource scope.
                var borderWidth = new StaticResourceExtension("ContentDialogBorderWidth").ProvideValue(serviceProvider);
                backgroundElement.SetValue((AvaloniaProperty)Border.BorderThicknessProperty, borderWidth, BindingPriority.Template);
                BindTemplate(backgroundElement, Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty);
                BindTemplate(backgroundElement, Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);
                // MaxWidth caps RequestedWidth at the canvas width. With RequestedWidth 800 and a
                // 600-wide canvas, the panel is laid out at 600 and centred. With RequestedWidth
                // 400 it is 400 wide with 100 free on each side.
                backgroundElement.Bind(Layoutable.MaxWidthProperty, CreateCanvasWidthBinding(nameScope));
                BindTemplate(backgroundElement, Layoutable.WidthProperty, VerticalDrawer.RequestedWidthProperty);
                backgroundElement.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                backgroundElement.SetValue(Border.BoxShadowProperty, BoxShadows.Parse("0 8 32 0 #66000000"), BindingPriority.Template);
                BindTemplate(backgroundElement, Border.BackgroundSizingProperty, TemplatedControl.BackgroundSizingProperty);

                var clipBorder = new Border();
                backgroundElement.Child = clipBorder;
                // Clipping on a border that shares the corner radius keeps the title and content
                // from drawing past the rounded corners of the background element.
                clipBorder.SetValue(Visual.ClipToBoundsProperty, true, BindingPriority.Template);
                BindTemplate(clipBorder, Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);
                // No bottom padding, so drawer content reaches the lower edge of the panel.
                clipBorder.SetValue(Decorator.PaddingProperty, new Thickness(8, 8, 8, 0), BindingPriority.Template);

                var grid = new Grid();
                clipBorder.Child = grid;
                // Row 0 is a fixed 32-pixel title bar; row 1 takes the remaining height for the
                // drawer content.
                grid.RowDefinitions = new RowDefinitions
                {
                    new RowDefinition(32, GridUnitType.Pixel),
                    new RowDefinition(1, GridUnitType.Star)
                };
                // The title fills the star column while the buttons keep their natural width in
                // the Auto column.
                grid.ColumnDefinitions = new ColumnDefinitions
                {
                    new ColumnDefinition(1, GridUnitType.Star),
                    new ColumnDefinition(0, GridUnitType.Auto)
                };

                var titlePresenter = new ContentPresenter();
                grid.Children.Add(titlePresenter);
                titlePresenter.Name = "PART_TitleContentPresenter";
                nameScope.Register("PART_TitleContentPresenter", titlePresenter);
                titlePresenter.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                titlePresenter.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                titlePresenter.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                BindTemplate(titlePresenter, ContentPresenter.ContentProperty, VerticalDrawer.TitleProperty);
                BindTemplate(titlePresenter, ContentPresenter.ContentTemplateProperty, VerticalDrawer.TitleTemplateProperty);

                var buttonsPanel = new StackPanel();
                grid.Children.Add(buttonsPanel);
                buttonsPanel.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                buttonsPanel.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                buttonsPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);
                buttonsPanel.Classes.Add("items-valign-center");
                buttonsPanel.SetValue(StackPanel.SpacingProperty, 4d, BindingPriority.Template);

                // Each of these two is shown only while AllowCollapse is true: collapse when State
                // equals Opened, open otherwise. At most one of them appears at a time, and
                // neither appears when collapsing is not allowed.
                var collapseButton = CreateDrawerButton(serviceProvider, "\uEC5C", "收起", "Collapse");
                buttonsPanel.Children.Add(collapseButton);
                collapseButton.Bind(Visual.IsVisibleProperty, CreateStateVisibilityBinding(ObjectConverters.Equal));

                var openButton = CreateDrawerButton(serviceProvider, "\uEC5E", "展开", "Open");
                buttonsPanel.Children.Add(openButton);
                openButton.Bind(Visual.IsVisibleProperty, CreateStateVisibilityBinding(ObjectConverters.NotEqual));

                // The close button has no visibility binding and is always shown.
                var closeButton = CreateDrawerButton(serviceProvider, "\uE671", "关闭", "Close");
                buttonsPanel.Children.Add(closeButton);

                var drawerPresenter = new ContentPresenter();
                grid.Children.Add(drawerPresenter);
                drawerPresenter.Name = "PART_ContentPresenter";
                nameScope.Register("PART_ContentPresenter", drawerPresenter);
                drawerPresenter.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                drawerPresenter.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                // Spans both columns so the drawer content uses the full width under the title
                // bar.
                drawerPresenter.SetValue(Grid.ColumnSpanProperty, 2, BindingPriority.Template);
                BindTemplate(drawerPresenter, ContentPresenter.ContentProperty, VerticalDrawer.DrawerContentProperty);
                BindTemplate(drawerPresenter, ContentPresenter.ContentTemplateProperty, VerticalDrawer.DrawerTemplateProperty);
                BindTemplate(drawerPresenter, ContentPresenter.HorizontalContentAlignmentProperty, VerticalDrawer.DrawerHorizontalContentAlignmentProperty);
                BindTemplate(drawerPresenter, ContentPresenter.VerticalContentAlignmentProperty, VerticalDrawer.DrawerVerticalContentAlignmentProperty);

                return root;
            }

            private static void BindTemplate(AvaloniaObject target, AvaloniaProperty property, AvaloniaProperty source)
            {
                // A TemplateBinding reads the given property from the templated VerticalDrawer, so
                // the target follows that property whenever it changes.
                target.Bind(property, new TemplateBinding(source));
            }

            /// <summary>
            /// Each call builds a new Binding to the canvas's Bounds.Width. The canvas is looked up
            /// when the binding is created, so it must already be registered.
            /// </summary>
            private static Binding CreateCanvasWidthBinding(INameScope nameScope)
            {
                return new Binding("Bounds.Width")
                {
                    Source = nameScope.Find("PART_Canvas")
                };
            }

            private static MultiBinding CreateStateVisibilityBinding(IValueConverter stateConverter)
            {
                // BoolConverters.And makes the result true only when both inputs are true.
                var binding = new MultiBinding { Converter = BoolConverters.And };
                binding.Bindings.Add(new TemplateBinding(VerticalDrawer.AllowCollapseProperty));
                // The state converter compares State with Opened. Equal yields true when the
                // drawer is Opened; NotEqual yields true in any other state.
                binding.Bindings.Add(new TemplateBinding(VerticalDrawer.StateProperty)
                {
                    Converter = stateConverter,
                    ConverterParameter = VerticalDrawerOpenState.Opened
                });
                return binding;
            }

            private static Button CreateDrawerButton(IServiceProvider serviceProvider, string glyph, string toolTip, string command)
            {
                var button = new Button();
                // Every drawer button uses the TransparentButton theme from resources, applied at
                // template priority.
                var theme = new StaticResourceExtension("TransparentButton").ProvideValue(serviceProvider);
                button.SetValue((AvaloniaProperty)StyledElement.ThemeProperty, theme, BindingPriority.Template);

                // BeginInit and EndInit bracket the icon's setup, as for an object created from
                // markup, before its value is read and used as the button content.
                var icon = new FluentIcon(glyph);
                ((ISupportInitialize)icon).BeginInit();
                ((ISupportInitialize)icon).EndInit();
                button.SetValue((AvaloniaProperty)ContentControl.ContentProperty, icon.ProvideValue(), BindingPriority.Template);

                button.SetValue(ToolTip.TipProperty, toolTip, BindingPriority.Template);
                // The command argument is a property path on the templated parent, so passing
                // Collapse binds Command to the VerticalDrawer's Collapse property.
                var commandBinding = new Binding(command)
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
                };
                button.Bind(Button.CommandProperty, commandBinding);
                return button;
            }
        }
    }
}
