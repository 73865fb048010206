/*
 * Builds four Avalonia style sets in code: a Button style for the "nav-back" class, a TabControl
 * style for the "barrier" class, an FATeachingTip style for the "sr-accent" class, and a style for
 * every DrareVel.Core.Controls.Thing. Each Populate method creates a XamlIl context bound to a
 * populator singleton and an avares base URI. It pushes each object onto the context's parent
 * stack while building it, so that resource extensions resolve against the enclosing style and
 * resources. It adds the finished style to the caller's Styles and completes the name scope.
 * Control templates are not built here: each is a deferred factory over a static BuildTemplate
 * function pointer, run when the template is applied. Each Build method creates a new Styles and
 * fills it through the matching Populate method.
 */
#nullable disable
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using FluentAvalonia.UI.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Fills the given Styles in place, so callers can pass an existing collection. The Theme
        /// setter's value is resolved once, here, while the style and its resources are on the
        /// parent stack.
        /// </summary>
        public static unsafe void PopulateNavigationBackButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The base URI is the location that relative resource references made through this
            // context resolve against.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { NavigationBackButtonPopulator.Singleton }, "avares://DrareVel.Core/Themes/NavigationBackButton.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Every PushParent below is matched by a PopParent in reverse order. Popping too early
            // or too late changes which parents a later resource lookup sees.
            context.PushParent(styles);

            var resources = new ResourceDictionary();
            context.PushParent(resources);
            // The result of CreateThemeBase is merged into the new dictionary, and resources is
            // the current parent while it runs. If that result is not an IResourceProvider, the
            // cast throws InvalidCastException and no style is added.
            resources.MergedDictionaries.Add((IResourceProvider)CreateThemeBase(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(context)));
            context.PopParent();
            // The dictionary is attached before the style below resolves its static resource. This
            // makes the merged theme base reachable through styles, which is on the parent stack
            // at that point.
            styles.Resources = resources;

            var style = new Style();
            context.PushParent(style);
            style.Selector = Selectors.Class(Selectors.OfType(null, typeof(Button)), "nav-back");

            var themeSetter = new Setter();
            context.PushParent(themeSetter);
            themeSetter.Property = StyledElement.ThemeProperty;
            // A static resource is looked up once. If the "PaneToggleButtonStyle" key is missing
            // when this runs, the failure happens here, while the styles load, not later when a
            // button is styled.
            var themeResource = new StaticResourceExtension("PaneToggleButtonStyle");
            // The target property is set only around ProvideValue and cleared right after. Without
            // the clear, later extensions on this context would see a stale target.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var themeValue = themeResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            themeSetter.Value = themeValue;
            context.PopParent();
            style.Add(themeSetter);

            var templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            // The template body is built through the BuildTemplate function pointer each time the
            // template is applied, not now. The context is passed in so those builds resolve
            // resources against the same base URI.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<IServiceProvider, object>)&NavigationBackButtonTemplateClosure.BuildTemplate, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            style.Add(templateSetter);

            context.PopParent();
            styles.Add(style);
            context.PopParent();
            // Finishes registrations in the context's name scope once all objects exist.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience wrapper that returns a fresh collection holding only the back-button style.
        /// </summary>
        public static Styles BuildNavigationBackButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateNavigationBackButtonStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Unlike the other Populate methods, this one pushes no parents. It has no resource
        /// extension to resolve, so the template factory receives a context whose parent stack is
        /// empty.
        /// </summary>
        public static unsafe void PopulateTabControlWithBarrierStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { TabControlWithBarrierPopulator.Singleton }, "avares://DrareVel.Core/Themes/TabControlWithBarrier.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;

            var style = new Style
            {
                Selector = Selectors.Class(Selectors.OfType(null, typeof(TabControl)), "barrier")
            };
            style.Add(new Setter
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<IServiceProvider, object>)&TabControlWithBarrierTemplateClosure.BuildTemplate, context)
                }
            });
            styles.Add(style);
            context.AvaloniaNameScope.Complete();
        }

        public static Styles BuildTabControlWithBarrierStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTabControlWithBarrierStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Styles FATeachingTip controls carrying the "sr-accent" class: accent brushes, a square
        /// two-unit border, a shared theme for the action and close buttons, a custom template, and
        /// a hidden continue indicator.
        /// </summary>
        public static unsafe void PopulateTeachingTipStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { TeachingTipStylesPopulator.Singleton }, "avares://DrareVel.Core/Themes/MyTeachingTipStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var style = new Style();
            context.PushParent(style);
            style.Selector = Selectors.Class(Selectors.OfType(null, typeof(FATeachingTip)), "sr-accent");
            ((ResourceDictionary)style.Resources).AddDeferred("MyActionButtonTheme", XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<IServiceProvider, object>)&TeachingTipStylesClosure.BuildActionButtonTheme, context));

            var borderBrushSetter = new Setter();
            context.PushParent(borderBrushSetter);
            borderBrushSetter.Property = TemplatedControl.BorderBrushProperty;
            // Dynamic resources stay linked to their key, so the brush follows later changes to
            // "AccentTextFillColorTertiaryBrush" instead of being fixed at load time.
            var borderBrushResource = new DynamicResourceExtension("AccentTextFillColorTertiaryBrush");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var borderBrushValue = borderBrushResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            borderBrushSetter.Value = borderBrushValue;
            context.PopParent();
            style.Add(borderBrushSetter);

            var foregroundSetter = new Setter();
            context.PushParent(foregroundSetter);
            foregroundSetter.Property = TemplatedControl.ForegroundProperty;
            var foregroundResource = new DynamicResourceExtension("AccentTextFillColorTertiaryBrush");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var foregroundValue = foregroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            foregroundSetter.Value = foregroundValue;
            context.PopParent();
            style.Add(foregroundSetter);

            var backgroundSetter = new Setter();
            context.PushParent(backgroundSetter);
            backgroundSetter.Property = TemplatedControl.BackgroundProperty;
            var backgroundResource = new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var backgroundValue = backgroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            backgroundSetter.Value = backgroundValue;
            context.PopParent();
            style.Add(backgroundSetter);

            // Literal values need no context, so these setters are built without pushing parents.
            style.Add(new Setter
            {
                Property = TemplatedControl.BorderThicknessProperty,
                Value = new Thickness(2, 2, 2, 2)
            });
            style.Add(new Setter
            {
                Property = TemplatedControl.CornerRadiusProperty,
                Value = new CornerRadius(0, 0, 0, 0)
            });

            var actionButtonStyleSetter = new Setter();
            context.PushParent(actionButtonStyleSetter);
            actionButtonStyleSetter.Property = FATeachingTip.ActionButtonStyleProperty;
            // The action and close button styles both read "MyActionButtonTheme", so the two
            // buttons share one theme definition.
            var actionButtonResource = new StaticResourceExtension("MyActionButtonTheme");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var actionButtonValue = actionButtonResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            actionButtonStyleSetter.Value = actionButtonValue;
            context.PopParent();
            style.Add(actionButtonStyleSetter);

            var closeButtonStyleSetter = new Setter();
            context.PushParent(closeButtonStyleSetter);
            closeButtonStyleSetter.Property = FATeachingTip.CloseButtonStyleProperty;
            var closeButtonResource = new StaticResourceExtension("MyActionButtonTheme");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            var closeButtonValue = closeButtonResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            closeButtonStyleSetter.Value = closeButtonValue;
            context.PopParent();
            style.Add(closeButtonStyleSetter);

            var templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<IServiceProvider, object>)&TeachingTipTemplateClosure.BuildTemplate, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            style.Add(templateSetter);

            // The nesting selector stands for the enclosing sr-accent selector. It matches a Path
            // named "ContinueIndicator" inside the template of such a teaching tip while the tip
            // has the ":footerClose" pseudo-class.
            var continueIndicatorStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Nesting(null), ":footerClose")), typeof(Avalonia.Controls.Shapes.Path)), "ContinueIndicator")
            };
            continueIndicatorStyle.Add(new Setter
            {
                Property = Visual.IsVisibleProperty,
                Value = false
            });
            // The nested style is added to the outer style rather than to styles, which gives the
            // nesting selector a parent to resolve against.
            style.Add(continueIndicatorStyle);

            context.PopParent();
            styles.Add(style);
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        public static Styles BuildTeachingTipStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTeachingTipStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Styles every DrareVel.Core.Controls.Thing with no class filter. The template setter is
        /// the only setter, so the look comes entirely from the deferred template.
        /// </summary>
        public static unsafe void PopulateThingStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { ThingPopulator.Singleton }, "avares://DrareVel.Core/Controls/Thing.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var style = new Style();
            context.PushParent(style);
            style.Selector = Selectors.OfType(null, typeof(DrareVel.Core.Controls.Thing));

            var templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((nint)(delegate*<IServiceProvider, object>)&ThingTemplateClosure.BuildTemplate, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            style.Add(templateSetter);

            context.PopParent();
            styles.Add(style);
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience wrapper that returns a fresh collection holding only the Thing style.
        /// </summary>
        public static Styles BuildThingStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateThingStyles(serviceProvider, styles);
            return styles;
        }
    }
}
