using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Animation.Easings;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using DrareVel.Core.Abstractions.Controls.IconSources;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.IconSources;

#pragma warning disable 0169, 1591, 8618

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        public static unsafe void PopulateVerticalDrawerStyles(IServiceProvider serviceProvider, Styles styles)
        {
            static Selector TemplatePart(Type type, string name) =>
                Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Nesting(null)), type), name);

            static Binding ContainerHeightBinding(IValueConverter converter) => new Binding("ContainerHeight")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
                Converter = converter
            };

            var drawerStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(VerticalDrawer))
            };
            drawerStyle.Setters.Add(new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(8, 8, 0, 0)));
            drawerStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("ContentDialogBackground")));
            drawerStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("ContentDialogBorderBrush")));
            drawerStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new DynamicResourceExtension("ContentDialogBorderWidth")));
            drawerStyle.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                    (nint)(delegate*<IServiceProvider, object>)&VerticalDrawerTemplateClosure.BuildTemplate, serviceProvider)
            }));

            var workingPanelStyle = new Style
            {
                Selector = TemplatePart(typeof(Panel), "WorkingPanel")
            };
            workingPanelStyle.Setters.Add(new Setter(Canvas.BottomProperty,
                ContainerHeightBinding(VerticalDrawer.ContainerHeightToClosedCanvasBottomPosConverter)));
            drawerStyle.Children.Add(workingPanelStyle);

            var dismissLayerStyle = new Style
            {
                Selector = TemplatePart(typeof(Border), "PART_DismissLayer")
            };
            dismissLayerStyle.Setters.Add(new Setter(InputElement.IsHitTestVisibleProperty, false));
            dismissLayerStyle.Setters.Add(new Setter(Border.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu)));
            dismissLayerStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0d));
            drawerStyle.Children.Add(dismissLayerStyle);

            var smokeLayerStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.PropertyEquals(Selectors.Nesting(null), VerticalDrawer.SmokeBackgroundProperty, true)), typeof(Border)), "PART_DismissLayer")
            };
            smokeLayerStyle.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SmokeFillColorDefaultBrush")));
            smokeLayerStyle.Setters.Add(new Setter(Animatable.TransitionsProperty, new Transitions
            {
                new DoubleTransition
                {
                    Property = Visual.OpacityProperty,
                    Duration = TimeSpan.FromMilliseconds(250),
                    Easing = Easing.Parse("0,0 0,1")
                }
            }));
            drawerStyle.Children.Add(smokeLayerStyle);

            var closedStyle = new Style
            {
                Selector = Selectors.Class(Selectors.Nesting(null), ":closed")
            };
            var closedPanelStyle = new Style
            {
                Selector = TemplatePart(typeof(Panel), "WorkingPanel")
            };
            closedPanelStyle.Setters.Add(new Setter(Canvas.BottomProperty,
                ContainerHeightBinding(VerticalDrawer.ContainerHeightToClosedCanvasBottomPosConverter)));
            closedStyle.Children.Add(closedPanelStyle);
            drawerStyle.Children.Add(closedStyle);

            var collapsedStyle = new Style
            {
                Selector = Selectors.Class(Selectors.Nesting(null), ":collapsed")
            };
            var collapsedPanelStyle = new Style
            {
                Selector = TemplatePart(typeof(Panel), "WorkingPanel")
            };
            collapsedPanelStyle.Setters.Add(new Setter(Canvas.BottomProperty,
                ContainerHeightBinding(VerticalDrawer.ContainerHeightToCollapsedCanvasBottomPosConverter)));
            collapsedStyle.Children.Add(collapsedPanelStyle);
            drawerStyle.Children.Add(collapsedStyle);

            var openedStyle = new Style
            {
                Selector = Selectors.Class(Selectors.Nesting(null), ":opened")
            };
            var openedPanelStyle = new Style
            {
                Selector = TemplatePart(typeof(Panel), "WorkingPanel")
            };
            openedPanelStyle.Setters.Add(new Setter(Canvas.BottomProperty, 0d));
            openedStyle.Children.Add(openedPanelStyle);
            var openedDismissLayerStyle = new Style
            {
                Selector = TemplatePart(typeof(Border), "PART_DismissLayer")
            };
            openedDismissLayerStyle.Setters.Add(new Setter(InputElement.IsHitTestVisibleProperty, true));
            openedDismissLayerStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1d));
            openedStyle.Children.Add(openedDismissLayerStyle);
            drawerStyle.Children.Add(openedStyle);

            styles.Add(drawerStyle);
        }

        public static Styles CreateVerticalDrawerStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateVerticalDrawerStyles(serviceProvider, styles);
            return styles;
        }

        public static unsafe void PopulateAdvancedImageIconStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var iconStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(AdvancedImageIcon))
            };
            iconStyle.Setters.Add(new Setter(TemplatedIconElement.TemplateProperty, new ControlTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                    (nint)(delegate*<IServiceProvider, object>)&AdvancedImageIconTemplateClosure.Build_1, serviceProvider)
            }));
            styles.Add(iconStyle);
        }

        public static Styles CreateAdvancedImageIconStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateAdvancedImageIconStyles(serviceProvider, styles);
            return styles;
        }
    }
}
