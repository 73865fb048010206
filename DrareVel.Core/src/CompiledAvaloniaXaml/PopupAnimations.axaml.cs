/*
 * Builds Avalonia style sets in code. Popup hosts get an intro-animation flag. Panels with the
 * "components-panel" class get resize animation and horizontal stacking. List boxes with the
 * "sliding" class get a custom items panel and an item theme that slides and fades content on
 * selection. Menu items get touch padding and fixed icon sizes. Each group has a Populate method
 * that appends to a caller's Styles and a Create method that wraps it in a fresh collection.
 * Populate methods only add, so calling one twice on the same collection adds duplicate styles.
 */
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using DrareVel.Core.Assists;
using DrareVel.Core.Behaviors;
using FluentAvalonia.UI.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// The same flag is set on both popup host types, so the intro behavior applies whichever
        /// host a popup ends up in; serviceProvider is not read here.
        /// </summary>
        public static void PopulatePopupAnimations(IServiceProvider serviceProvider, Styles styles)
        {
            var popupRootStyle = new Style { Selector = Selectors.OfType(null, typeof(PopupRoot)) };
            popupRootStyle.Add(new Setter(PopupIntroAnimationBehavior.IsIntroAnimationEnabledProperty, true));
            styles.Add(popupRootStyle);

            var overlayPopupHostStyle = new Style { Selector = Selectors.OfType(null, typeof(OverlayPopupHost)) };
            overlayPopupHostStyle.Add(new Setter(PopupIntroAnimationBehavior.IsIntroAnimationEnabledProperty, true));
            styles.Add(overlayPopupHostStyle);
        }

        /// <summary>
        /// Returns a new collection each call; serviceProvider is only forwarded.
        /// </summary>
        public static Styles CreatePopupAnimations(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulatePopupAnimations(serviceProvider, styles);
            return styles;
        }

        public static void PopulateComponentsPanelStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Selectors.Is matches Panel and every derived type, so a StackPanel or WrapPanel with
            // the class also gets the resize flag.
            var panelStyle = new Style
            {
                Selector = Selectors.Class(Selectors.Is(null, typeof(Panel)), "components-panel")
            };
            panelStyle.Add(new Setter(WrapPanelResizingAnimationAssist.IsResizingAnimationEnabledProperty, true));
            styles.Add(panelStyle);

            // A StackPanel with the class matches both this style and the Panel style above, so it
            // gets the resize flag and horizontal orientation together.
            var stackPanelStyle = new Style
            {
                Selector = Selectors.Class(Selectors.Is(null, typeof(StackPanel)), "components-panel")
            };
            stackPanelStyle.Add(new Setter(StackPanel.OrientationProperty, Orientation.Horizontal));
            styles.Add(stackPanelStyle);
        }

        public static Styles CreateComponentsPanelStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateComponentsPanelStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateSlidingListBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // OfType matches ListBox exactly, so subclasses of ListBox with the "sliding" class
            // are not styled.
            var listBoxStyle = new Style
            {
                Selector = Selectors.Class(Selectors.OfType(null, typeof(ListBox)), "sliding")
            };

            // Nested under the list box style, this reaches any descendant ScrollViewer. Disabling
            // the vertical bar constrains content to the viewport height, so items are laid out
            // within it rather than scrolled.
            var scrollViewerStyle = new Style
            {
                Selector = Selectors.OfType(Selectors.Descendant(Selectors.Nesting(null)), typeof(ScrollViewer))
            };
            scrollViewerStyle.Add(new Setter(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled));
            listBoxStyle.Add(scrollViewerStyle);

            // The FuncTemplate runs the builder each time a panel is needed, so each list box gets
            // its own panel instance; the cast throws if the builder returns something other than
            // a Panel.
            listBoxStyle.Add(new Setter(ItemsControl.ItemsPanelProperty,
                new FuncTemplate<Panel?>(() => (Panel)SlidingListBoxTemplates.BuildItemsPanel(serviceProvider))));

            // This theme becomes the ItemContainerTheme below, so every ListBoxItem in a sliding
            // list box is built from this template, stretched horizontally.
            var itemTheme = new ControlTheme { TargetType = typeof(ListBoxItem) };
            itemTheme.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
            itemTheme.Add(new Setter(TemplatedControl.TemplateProperty,
                new FuncControlTemplate<ListBoxItem>((_, _) => (Control)SlidingListBoxTemplates.BuildItemContainer(serviceProvider))));

            // Matches the ContentPresenter named "ContentPresenter" inside the item's template,
            // only while the item is selected.
            var selectedStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.PropertyEquals(Selectors.Nesting(null), ListBoxItem.IsSelectedProperty, true)),
                        typeof(ContentPresenter)),
                    "ContentPresenter")
            };
            // Over 0.25 s the selected content starts 40 units above with opacity 0 and ends at
            // offset 0 with opacity 1. FillMode.Forward holds those end values after the animation
            // finishes.
            var selectedAnimation = new Animation { Duration = TimeSpan.FromSeconds(0.25), FillMode = FillMode.Forward };
            var selectedStart = new KeyFrame { Cue = Cue.Parse("0%", CultureInfo.InvariantCulture) };
            selectedStart.Setters.Add(new Setter(Visual.IsVisibleProperty, true));
            selectedStart.Setters.Add(new Setter(Visual.OpacityProperty, 0d));
            selectedStart.Setters.Add(new Setter(TranslateTransform.YProperty, -40d));
            selectedAnimation.Children.Add(selectedStart);
            var selectedOpacityEnd = new KeyFrame { Cue = Cue.Parse("100%", CultureInfo.InvariantCulture) };
            selectedOpacityEnd.Setters.Add(new Setter(Visual.OpacityProperty, 1d));
            selectedAnimation.Children.Add(selectedOpacityEnd);
            // Opacity and offset use separate 100% keyframes so the ease-in-out spline is attached
            // only to the Y movement; opacity keeps the animation's own easing.
            var selectedOffsetEnd = new KeyFrame
            {
                Cue = Cue.Parse("100%", CultureInfo.InvariantCulture),
                KeySpline = KeySpline.Parse("0.65, 0, 0.35, 1", CultureInfo.InvariantCulture)
            };
            selectedOffsetEnd.Setters.Add(new Setter(TranslateTransform.YProperty, 0d));
            selectedAnimation.Children.Add(selectedOffsetEnd);
            selectedStyle.Animations.Add(selectedAnimation);
            // Keeps a selected presenter visible, overriding the hidden state set by the
            // unselected style.
            selectedStyle.Add(new Setter(Visual.IsVisibleProperty, true));
            itemTheme.Add(selectedStyle);

            var unselectedStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.PropertyEquals(Selectors.Nesting(null), ListBoxItem.IsSelectedProperty, false)),
                        typeof(ContentPresenter)),
                    "ContentPresenter")
            };
            // The outgoing item moves the other way: it stays visible at the start, fades to 0 and
            // slides down to +40. When selection moves from A to B, A drops out below while B
            // drops in from above, both in 0.25 s.
            var unselectedAnimation = new Animation { Duration = TimeSpan.FromSeconds(0.25), FillMode = FillMode.Forward };
            var unselectedStart = new KeyFrame { Cue = Cue.Parse("0%", CultureInfo.InvariantCulture) };
            unselectedStart.Setters.Add(new Setter(Visual.IsVisibleProperty, true));
            unselectedAnimation.Children.Add(unselectedStart);
            var unselectedOpacityEnd = new KeyFrame { Cue = Cue.Parse("100%", CultureInfo.InvariantCulture) };
            unselectedOpacityEnd.Setters.Add(new Setter(Visual.OpacityProperty, 0d));
            unselectedAnimation.Children.Add(unselectedOpacityEnd);
            var unselectedOffsetEnd = new KeyFrame
            {
                Cue = Cue.Parse("100%", CultureInfo.InvariantCulture),
                KeySpline = KeySpline.Parse("0.65, 0, 0.35, 1", CultureInfo.InvariantCulture)
            };
            unselectedOffsetEnd.Setters.Add(new Setter(TranslateTransform.YProperty, 40d));
            unselectedAnimation.Children.Add(unselectedOffsetEnd);
            unselectedStyle.Animations.Add(unselectedAnimation);
            // These setters give an unselected item its resting state: hidden, transparent and
            // parked at −40, the same offset the selected animation starts from.
            unselectedStyle.Add(new Setter(Visual.OpacityProperty, 0d));
            unselectedStyle.Add(new Setter(TranslateTransform.YProperty, -40d));
            unselectedStyle.Add(new Setter(Visual.IsVisibleProperty, false));
            itemTheme.Add(unselectedStyle);

            // Assigning the theme through this setter is what ties the item template and both
            // selection styles to the sliding list box only.
            listBoxStyle.Add(new Setter(ItemsControl.ItemContainerThemeProperty, itemTheme));
            styles.Add(listBoxStyle);
        }

        public static Styles CreateSlidingListBoxStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateSlidingListBoxStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateMenuItemStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Only menu items whose attached touch-mode property is true get the wider padding.
            var touchMenuItemStyle = new Style
            {
                Selector = Selectors.PropertyEquals(Selectors.OfType(null, typeof(MenuItem)), PointerStateAssist.IsTouchModeProperty, true)
            };
            // The resource is looked up once, when these styles are built, through the passed
            // serviceProvider; every touch menu item then shares that one value.
            var padding = new StaticResourceExtension("MenuFlyoutItemThemePadding").ProvideValue(serviceProvider);
            touchMenuItemStyle.Add(new Setter(TemplatedControl.PaddingProperty, padding));
            styles.Add(touchMenuItemStyle);

            // Targets the toggle icon presenter inside any MenuItem template: a fixed 18×18 box
            // with 8 units of space to its right.
            var toggleIconStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(MenuItem))), typeof(ContentControl)),
                    "PART_ToggleIconPresenter")
            };
            toggleIconStyle.Add(new Setter(Layoutable.WidthProperty, 18d));
            toggleIconStyle.Add(new Setter(Layoutable.HeightProperty, 18d));
            toggleIconStyle.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 8, 0)));
            styles.Add(toggleIconStyle);

            // The ":icon" entry matches a pseudo-class, so this sizing applies only while a
            // MenuItem carries it. FontSize 18 matches the box so font-based icons fill it.
            var iconStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(MenuItem)), ":icon")), typeof(Viewbox)),
                    "PART_IconPresenter")
            };
            iconStyle.Add(new Setter(Layoutable.WidthProperty, 18d));
            iconStyle.Add(new Setter(Layoutable.HeightProperty, 18d));
            iconStyle.Add(new Setter(TextElement.FontSizeProperty, 18d));
            iconStyle.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 8, 0)));
            styles.Add(iconStyle);

            // Targets the Viewbox named "IconRoot" in FAMenuFlyoutSubItem templates that carry
            // ":icons". It gets the same 18 size as the MenuItem icon, but no margin is set here.
            var subItemIconStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FAMenuFlyoutSubItem)), ":icons")), typeof(Viewbox)),
                    "IconRoot")
            };
            subItemIconStyle.Add(new Setter(Layoutable.WidthProperty, 18d));
            subItemIconStyle.Add(new Setter(Layoutable.HeightProperty, 18d));
            subItemIconStyle.Add(new Setter(TextElement.FontSizeProperty, 18d));
            styles.Add(subItemIconStyle);
        }

        /// <summary>
        /// Building these styles runs the resource lookup above, so serviceProvider must reach
        /// "MenuFlyoutItemThemePadding" when this is called.
        /// </summary>
        public static Styles CreateMenuItemStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateMenuItemStyles(serviceProvider, styles);
            return styles;
        }
    }
}
