/*
 * Builds the control theme for a lessons list box, where each row is 40 units high and shows the
 * current class plan's time layout. The theme binds the box's items to its own class plan and
 * supplies the items panel, the item template and the outer template. It also nests a second theme
 * for each ListBoxItem container. Converters and the three lesson-control variants are added as
 * deferred resources, so each builder runs only when its key is first looked up, and each builder
 * receives the same service provider. Item visual states are nested styles keyed to
 * pseudo-classes, and their brushes come from dynamic resources, so a change of resources reaches
 * live items.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media.Transformation;
using Avalonia.Styling;
using DrareVel.Core.Controls.LessonsControls;
using DrareVel.Shared.Models.Profile;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private partial class LessonsListBoxThemeClosure
        {
            /// <summary>
            /// Creates a new theme object on each call and does not apply it; the caller attaches
            /// it wherever the theme is needed.
            /// </summary>
            public static unsafe object BuildLessonsListBoxTheme(IServiceProvider sp)
            {
                // Wraps the key in a dynamic resource extension, so the key is resolved when the
                // style is applied and is re-resolved later if the resource changes.
                static Setter DynamicSetter(AvaloniaProperty property, string resourceKey) =>
                    new Setter(property, new DynamicResourceExtension(resourceKey));

                // Targets the presenter named PART_ContentPresenter inside the styled item's own
                // template; if the template has no presenter with that name, the style matches
                // nothing and the setter has no effect.
                static Style PresenterBackgroundStyle(string resourceKey)
                {
                    var style = new Style(x => x.Nesting().Template().OfType<ContentPresenter>().Name("PART_ContentPresenter"));
                    style.Setters.Add(DynamicSetter(ContentPresenter.BackgroundProperty, resourceKey));
                    return style;
                }

                // Works like the presenter helper, but targets the rectangle named
                // SelectionIndicator and sets its fill instead of a background.
                static Style IndicatorFillStyle(string resourceKey)
                {
                    var style = new Style(x => x.Nesting().Template().OfType<Rectangle>().Name("SelectionIndicator"));
                    style.Setters.Add(DynamicSetter(Shape.FillProperty, resourceKey));
                    return style;
                }

                var theme = new ControlTheme
                {
                    TargetType = typeof(LessonsListBox)
                };

                // The cast is needed because AddDeferred is defined on ResourceDictionary; any
                // other dictionary type here would throw an InvalidCastException.
                var resources = (ResourceDictionary)theme.Resources;
                // Each entry stores a factory built from a static builder pointer and the captured
                // provider, not a built object, so nothing is created until the key is requested.
                resources.AddDeferred("ClassInfoMultiConverter",
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_2, sp));
                // These keys come from LessonsListBox constants, so code that looks up the
                // separator, expanded and minimized lesson controls must use the same constants.
                resources.AddDeferred(LessonsListBox.SeparatorLessonControlResourceKey,
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_3, sp));
                resources.AddDeferred(LessonsListBox.ExpandedLessonControlResourceKey,
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_5, sp));
                resources.AddDeferred(LessonsListBox.MinimizedLessonControlResourceKey,
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_7, sp));
                resources.AddDeferred("LessonsListBoxItemTemplateMultiConverter",
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_9, sp));
                resources.AddDeferred("LessonsListBoxFadingStateConverter",
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((IntPtr)(delegate*<IServiceProvider, object>)&Build_10, sp));

                // The $self path reads the property from the list box itself, not from its
                // DataContext, and OneWay lets changes flow only toward the target property.
                theme.Setters.Add(new Setter(LessonControlBase.DefaultLessonControlSettingsProperty,
                    new Binding("$self.LessonControlSettings") { Mode = BindingMode.OneWay }));
                theme.Setters.Add(new Setter(LessonControlBase.ClassPlanProperty,
                    new Binding("$self.ClassPlan") { Mode = BindingMode.OneWay }));
                // This height matches the item MaxHeight of 40 set below; together with the
                // disabled vertical scroll bar, it keeps the list to a single row.
                theme.Setters.Add(new Setter(Layoutable.HeightProperty, 40d));
                theme.Setters.Add(new Setter(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled));
                // The RelativeSource Self setting resolves the path against the list box, so the
                // items follow whatever ClassPlan is set on the control.
                theme.Setters.Add(new Setter(ItemsControl.ItemsSourceProperty,
                    new Binding("ClassPlan.TimeLayout.Layouts")
                    {
                        Mode = BindingMode.OneWay,
                        RelativeSource = new RelativeSource(RelativeSourceMode.Self)
                    }));
                theme.Setters.Add(new Setter(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&Build_11, sp)
                }));
                // DataType limits this template to TimeLayoutItem objects; an item of any other
                // type will not use it.
                theme.Setters.Add(new Setter(ItemsControl.ItemTemplateProperty, new DataTemplate
                {
                    DataType = typeof(TimeLayoutItem),
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&Build_12, sp)
                }));

                // Applied to every ListBoxItem container that this list box generates, through
                // ItemContainerTheme below.
                var itemTheme = new ControlTheme
                {
                    TargetType = typeof(ListBoxItem)
                };
                itemTheme.Setters.Add(DynamicSetter(TemplatedControl.BackgroundProperty, "ListViewItemBackground"));
                itemTheme.Setters.Add(DynamicSetter(TemplatedControl.CornerRadiusProperty, "ControlCornerRadius"));
                // Zero padding and zero MinWidth let an item shrink to the width of its content
                // inside the 40-unit row.
                itemTheme.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(0, 0, 0, 0)));
                itemTheme.Setters.Add(new Setter(Layoutable.MaxHeightProperty, 40d));
                itemTheme.Setters.Add(new Setter(Layoutable.MinWidthProperty, 0d));
                itemTheme.Setters.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Stretch));
                itemTheme.Setters.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch));
                itemTheme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&Build_13, sp)
                }));

                // A disabled item is drawn at half opacity, for example 1.0 becomes 0.5.
                var disabledStyle = new Style(x => x.Nesting().Class(":disabled"));
                disabledStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.5));
                itemTheme.Children.Add(disabledStyle);

                var pointerOverStyle = new Style(x => x.Nesting().Class(":pointerover"));
                pointerOverStyle.Children.Add(PresenterBackgroundStyle("ListViewItemBackgroundPointerOver"));
                itemTheme.Children.Add(pointerOverStyle);

                var pressedStyle = new Style(x => x.Nesting().Class(":pressed"));
                pressedStyle.Children.Add(PresenterBackgroundStyle("ListViewItemBackgroundPressed"));
                itemTheme.Children.Add(pressedStyle);

                // The selected state groups its background, indicator and combined-state
                // overrides, and it is added to the item theme only after all of its children are
                // attached.
                var selectedStyle = new Style(x => x.Nesting().Class(":selected"));
                selectedStyle.Children.Add(PresenterBackgroundStyle("ListViewItemBackgroundSelected"));

                var indicatorStyle = new Style(x => x.Nesting().Template().OfType<Rectangle>().Name("SelectionIndicator"));
                indicatorStyle.Setters.Add(new Setter(Visual.IsVisibleProperty, true));
                // scaleY(1) shows the indicator at full height while the item is selected.
                indicatorStyle.Setters.Add(new Setter(Visual.RenderTransformProperty, TransformOperations.Parse("scaleY(1)")));
                selectedStyle.Children.Add(indicatorStyle);

                // Keeps the selected background while the item is not focused; the pointer-over
                // and pressed children come after this one, so they take precedence where both
                // match.
                var unfocusedStyle = new Style(x => x.Nesting().Not(y => y.Class(":focus")).Template().OfType<ContentPresenter>().Name("PART_ContentPresenter"));
                unfocusedStyle.Setters.Add(DynamicSetter(ContentPresenter.BackgroundProperty, "ListViewItemBackgroundSelected"));
                selectedStyle.Children.Add(unfocusedStyle);

                var selectedPointerOverStyle = new Style(x => x.Nesting().Class(":pointerover"));
                selectedPointerOverStyle.Children.Add(PresenterBackgroundStyle("ListViewItemBackgroundSelectedPointerOver"));
                selectedPointerOverStyle.Children.Add(IndicatorFillStyle("ListViewItemSelectionIndicatorPointerOverBrush"));
                selectedStyle.Children.Add(selectedPointerOverStyle);

                var selectedPressedStyle = new Style(x => x.Nesting().Class(":pressed"));
                selectedPressedStyle.Children.Add(PresenterBackgroundStyle("ListViewItemBackgroundSelectedPressed"));
                selectedPressedStyle.Children.Add(IndicatorFillStyle("ListViewItemSelectionIndicatorPressedBrush"));
                selectedStyle.Children.Add(selectedPressedStyle);

                // When a selected item is also disabled, the indicator gets its own disabled
                // brush, in addition to the half opacity that applies to every disabled item.
                var selectedDisabledStyle = new Style(x => x.Nesting().Class(":disabled").Template().OfType<Rectangle>().Name("SelectionIndicator"));
                selectedDisabledStyle.Setters.Add(DynamicSetter(Shape.FillProperty, "ListViewItemSelectionIndicatorDisabledBrush"));
                selectedStyle.Children.Add(selectedDisabledStyle);

                itemTheme.Children.Add(selectedStyle);

                // Passes the finished item theme by reference, so every container uses this single
                // theme object.
                theme.Setters.Add(new Setter(ItemsControl.ItemContainerThemeProperty, itemTheme));
                // The outer template for the list box is built only when the template is
                // instantiated, by the same deferred mechanism as the items panel and item
                // template.
                theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                {
                    TargetType = typeof(LessonsListBox),
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&Build_14, sp)
                }));

                return theme;
            }
        }
    }
}
