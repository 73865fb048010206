#pragma warning disable 1591
using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using DrareVel.Controls;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml {
    public partial class ClassPlanEditorLoader {
        private partial class AdornerAttachHostClosure {
            public static unsafe object BuildAdornerAttachHost(System.IServiceProvider serviceProvider) {
                var context = CreateContext(serviceProvider);
                BindingBase Reflection(string path) => new ReflectionBindingExtension(path).ProvideValue(context);
                const string editModePath = "$self.(ci:MainWindowStylesAssist.MainWindowInEditMode)";

                var host = new AdornerAttachHostControl();
                context.IntermediateRoot = host;
                context.PushParent(host);
                host.Name = "AdornerAttachHostControl";
                context.AvaloniaNameScope.Register("AdornerAttachHostControl", host);
                host.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);
                ((ResourceDictionary)host.Resources).AddDeferred("ParentBindingProxy",
                    XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<System.IServiceProvider, object>)&Build_7, context));
                host.Bind(AdornerAttachHostControl.IsAttachedProperty, new MultiBinding {
                    Converter = BoolConverters.And,
                    Bindings = {
                        new TemplateBinding(ListBoxItem.IsSelectedProperty),
                        Reflection(editModePath),
                        Reflection("!$parent[controls1:EditableComponentsListBox].IsDragging")
                    }
                });

                var adornerTemplate = new ControlTemplate();
                context.PushParent(adornerTemplate);
                adornerTemplate.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<System.IServiceProvider, object>)&Build_8, context);
                context.PopParent();
                host.SetValue(AdornerAttachHostControl.AdornerTemplateProperty, adornerTemplate, BindingPriority.Template);

                var rootPanel = new Panel();
                host.Content = rootPanel;
                context.PushParent(rootPanel);
                rootPanel.Name = "RootPanel";
                context.AvaloniaNameScope.Register("RootPanel", rootPanel);
                rootPanel.Styles.Add(new Style(x => x.OfType<TextBlock>()) {
                    Setters = { new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 0, 0)) }
                });
                rootPanel.Styles.Add(new Style(x => x.OfType<AccessText>()) {
                    Setters = { new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 0, 0)) }
                });

                var background = new Border();
                rootPanel.Children.Add(background);
                background.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                background.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);
                background.SetValue(Border.BackgroundProperty, new ImmutableSolidColorBrush(16777215u), BindingPriority.Template);

                var contentPresenter = new ContentPresenter();
                rootPanel.Children.Add(contentPresenter);
                contentPresenter.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                contentPresenter.Name = "PART_ContentPresenter";
                context.AvaloniaNameScope.Register("PART_ContentPresenter", contentPresenter);
                contentPresenter.Bind(ContentPresenter.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));
                contentPresenter.Bind(ContentPresenter.BorderBrushProperty, new TemplateBinding(TemplatedControl.BorderBrushProperty));
                contentPresenter.Bind(ContentPresenter.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty));
                contentPresenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
                contentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                contentPresenter.SetValue(ContentPresenter.PaddingProperty, new Thickness(0, 0, 0, 0), BindingPriority.Template);
                contentPresenter.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);
                contentPresenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));
                contentPresenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty));
                contentPresenter.Bind(ContentPresenter.CornerRadiusProperty, new TemplateBinding(TemplatedControl.CornerRadiusProperty));
                contentPresenter.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 0, 0), BindingPriority.Template);
                contentPresenter.SetValue(InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);

                var containerIndicatorPanel = new Panel();
                rootPanel.Children.Add(containerIndicatorPanel);
                context.PushParent(containerIndicatorPanel);
                containerIndicatorPanel.Name = "ContainerIndicatorPanel";
                context.AvaloniaNameScope.Register("ContainerIndicatorPanel", containerIndicatorPanel);
                containerIndicatorPanel.Bind(Visual.IsVisibleProperty, new MultiBinding {
                    Converter = BoolConverters.And,
                    Bindings = {
                        Reflection(editModePath),
                        Reflection("AssociatedComponentInfo.IsComponentContainer"),
                        new TemplateBinding(ListBoxItem.IsSelectedProperty) { Converter = BoolConverters.Not }
                    }
                });

                var containerIndicator = new Rectangle();
                containerIndicatorPanel.Children.Add(containerIndicator);
                containerIndicator.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                containerIndicator.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);
                containerIndicator.Name = "ContainerIndicator";
                context.AvaloniaNameScope.Register("ContainerIndicator", containerIndicator);
                containerIndicator.Bind(Shape.StrokeProperty, new DynamicResourceExtension("SurfaceStrokeColorDefaultBrush"));
                containerIndicator.SetValue(Shape.StrokeThicknessProperty, 1.5, BindingPriority.Template);
                containerIndicator.SetValue(Shape.StrokeLineCapProperty, PenLineCap.Round, BindingPriority.Template);
                containerIndicator.SetValue(Shape.StrokeJoinProperty, PenLineJoin.Bevel, BindingPriority.Template);
                containerIndicator.SetValue(Visual.OpacityProperty, 0.75, BindingPriority.Template);
                containerIndicator.SetValue(Layoutable.MarginProperty, new Thickness(2.0, 0.0, 2.0, 0.0), BindingPriority.Template);
                containerIndicator.SetValue(Shape.StrokeDashArrayProperty, new AvaloniaList<double> { 1.0, 1.5 }, BindingPriority.Template);
                context.PopParent();

                var selectedPanel = new Panel();
                rootPanel.Children.Add(selectedPanel);
                context.PushParent(selectedPanel);
                selectedPanel.Name = "SelectedPanel";
                context.AvaloniaNameScope.Register("SelectedPanel", selectedPanel);
                selectedPanel.Bind(Visual.IsVisibleProperty, new MultiBinding {
                    Converter = BoolConverters.And,
                    Bindings = {
                        new TemplateBinding(ListBoxItem.IsSelectedProperty),
                        Reflection(editModePath)
                    }
                });

                var selectionBorder = new Rectangle();
                selectedPanel.Children.Add(selectionBorder);
                selectionBorder.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                selectionBorder.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);
                selectionBorder.Name = "SelectionBorder";
                context.AvaloniaNameScope.Register("SelectionBorder", selectionBorder);
                selectionBorder.Bind(Shape.StrokeProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
                selectionBorder.SetValue(Shape.StrokeThicknessProperty, 1.5, BindingPriority.Template);
                selectionBorder.SetValue(Shape.StrokeLineCapProperty, PenLineCap.Round, BindingPriority.Template);
                selectionBorder.SetValue(Shape.StrokeJoinProperty, PenLineJoin.Bevel, BindingPriority.Template);
                selectionBorder.SetValue(Visual.OpacityProperty, 0.75, BindingPriority.Template);
                selectionBorder.SetValue(Shape.StrokeDashArrayProperty, new AvaloniaList<double> { 1.0, 1.5 }, BindingPriority.Template);
                context.PopParent();

                var dragPanel = new Panel();
                rootPanel.Children.Add(dragPanel);
                context.PushParent(dragPanel);
                dragPanel.SetValue(Visual.OpacityProperty, 0.0, BindingPriority.Template);
                dragPanel.Bind(Visual.IsVisibleProperty, new MultiBinding {
                    Converter = BoolConverters.And,
                    Bindings = {
                        new TemplateBinding(ListBoxItem.IsSelectedProperty),
                        Reflection(editModePath)
                    }
                });

                var touchDragThumb = new TouchDragThumb();
                dragPanel.Children.Add(touchDragThumb);
                touchDragThumb.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                touchDragThumb.Name = "TouchDragThumb";
                context.AvaloniaNameScope.Register("TouchDragThumb", touchDragThumb);
                touchDragThumb.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);
                touchDragThumb.SetValue(TouchDragThumb.OrientationProperty, Orientation.Vertical, BindingPriority.Template);
                context.PopParent();

                context.PopParent();
                context.PopParent();
                return host;
            }
        }
    }
}
