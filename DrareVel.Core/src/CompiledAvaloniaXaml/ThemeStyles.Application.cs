/*
 * Installs the Core theme into an application that already has its own theme loaded. Resource
 * dictionaries and the LessonsListBox control theme go into its resources, two derived brushes go
 * into per-variant theme dictionaries, and the style groups are appended to its styles. The
 * brushes read the theme's existing resources, so the theme must be in place before this runs.
 * Styles are added in a fixed order; where two groups set the same property with equally specific
 * selectors, the group added later takes precedence.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using DrareVel.Core.Controls.LessonsControls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Puts every Core style group after the styles the application already has (its theme),
        /// and the Core resource dictionaries and control themes into its resources.
        /// </summary>
        public static void ApplyTo(Application app)
        {
            // Each call builds a new context whose root object is app, so no group reuses another
            // group's context.
            IServiceProvider Root() => WithRootObject(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null!), app);

            app.Resources.MergedDictionaries.Add(CreateThemeBase(Root()));
            app.Resources.MergedDictionaries.Add(CreateTwoIconsMaskTemplate(Root()));
            app.Resources.MergedDictionaries.Add(CreateSimpleTextOverlayTemplate(Root()));
            // Keyed by the control type, which is how Avalonia looks up a control's default theme.
            app.Resources.Add(typeof(LessonsListBox), BuildLessonsListBoxTheme(Root()));

            // Brushes that the Core styles name beside the theme's own: the informative secondary
            // text level of the layers, and the accent of AnimatedIconButton's foreground-accent.
            foreach (var variant in new[] { ThemeVariant.Light, ThemeVariant.Dark })
            {
                // The text brush must resolve to a solid colour brush in both variants, or the
                // cast or the Color read throws. Its colour at 0.8 opacity becomes the informative
                // secondary brush.
                app.TryGetResource("TextFillColorPrimaryBrush", variant, out var text);
                app.TryGetResource("AccentTextFillColorPrimaryBrush", variant, out var accent);
                // Replaces any theme dictionary already stored for the variant. A missing accent
                // is stored as null.
                app.Resources.ThemeDictionaries[variant] = new ResourceDictionary
                {
                    ["TextFillColorInformativeSecondaryBrush"] = new SolidColorBrush(((ISolidColorBrush)text!).Color, 0.8),
                    ["CustomizedAccentBarBackground1Brush"] = accent
                };
            }

            app.Styles.Add(CreateDefaultStyles(Root()));
            app.Styles.Add(CreateFieldStyles(Root()));
            app.Styles.Add(CreateEmptiableStyles(Root()));
            app.Styles.Add(CreateEmptyStyles(Root()));
            app.Styles.Add(CreateShimmerStyles(Root()));
            app.Styles.Add(CreateAnimatedIconButtonStyles(Root()));
            app.Styles.Add(CreateStackPanelIntroAnimationStyles(Root()));
            app.Styles.Add(CreateWrapPanelResizingAnimationStyles(Root()));
            app.Styles.Add(CreatePopupAnimations(Root()));
            app.Styles.Add(CreateComponentsPanelStyles(Root()));
            app.Styles.Add(CreateSlidingListBoxStyles(Root()));
            app.Styles.Add(CreateMenuItemStyles(Root()));
            app.Styles.Add(BuildNavigationBackButtonStyles(Root()));
            app.Styles.Add(BuildTabControlWithBarrierStyles(Root()));
            app.Styles.Add(BuildTeachingTipStyles(Root()));
            app.Styles.Add(BuildThingStyles(Root()));
            app.Styles.Add(BuildDrawerHostStyles(Root()));
            app.Styles.Add(BuildTouchDragThumbStyles(Root()));
            app.Styles.Add(CreateHighlightBoxStyles(Root()));
            app.Styles.Add(CreateStickerControlStyles(Root()));
            app.Styles.Add(CreateStickyScrollViewerStyles(Root()));
            app.Styles.Add(CreateLayerStyles(Root()));
            app.Styles.Add(CreateTabStripStyles(Root()));
            app.Styles.Add(CreateUtilsStyles(Root()));
            app.Styles.Add(CreateVerticalDrawerStyles(Root()));
            app.Styles.Add(CreateAdvancedImageIconStyles(Root()));
        }
    }
}
