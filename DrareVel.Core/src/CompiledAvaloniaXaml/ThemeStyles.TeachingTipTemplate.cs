/*
 * Builds the visual tree for the teaching tip's control template in code. It starts from a
 * transparent outer border holding a five-by-five grid whose outer rows and columns leave room for
 * the tail, then adds a stack of borders carrying hero content, a scrollable header, body and
 * button area, and an animated continue indicator. BuildTemplate creates every element, registers
 * the key parts by name, and wires values in three ways: template bindings to the TeachingTip's
 * own properties, dynamic resources that follow theme changes, and static resources resolved once
 * through the same service provider. Defaults are set at Template priority, so local values
 * applied later take precedence.
 */
using System;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using TeachingTip = FluentAvalonia.UI.Controls.FATeachingTip;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private partial class TeachingTipTemplateClosure
        {
            /// <summary>
            /// Returns the root Border of a new, fully built tree on each call, so each templated
            /// TeachingTip gets its own elements. Every later step hangs off this root, and the
            /// provider must stay usable until the method returns, because static resources are
            /// looked up through it while building.
            /// </summary>
            public static object BuildTemplate(IServiceProvider serviceProvider)
            {
                // The "as" cast leaves nameScope null if the provider offers no INameScope.
                // Register then still sets each element's Name but skips registration.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var container = new Border();
                Register(nameScope, container, "Container");
                container.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                container.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top, BindingPriority.Template);
                container.SetValue(Border.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFF), BindingPriority.Template);

                // The root grid gets the same min/max size limits as the occlusion grid and the
                // same five-by-five track layout. Content larger than the max limits is then
                // clipped to them, or scrolled in the body.
                var rootGrid = new Grid();
                container.Child = rootGrid;
                BindSizeLimits(rootGrid);
                // Adds five columns and five rows in the pattern short side, margin, star, margin,
                // short side, so only the middle track grows with content.
                AddTailDefinitions(rootGrid, serviceProvider);

                // Spans all five rows and columns of the root grid and repeats the identical track
                // layout inside itself. Its inner cells therefore line up with the root grid's
                // cells while it is sized by its own content.
                var tailOcclusionGrid = new Grid();
                rootGrid.Children.Add(tailOcclusionGrid);
                Register(nameScope, tailOcclusionGrid, "TailOcclusionGrid");
                tailOcclusionGrid.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                tailOcclusionGrid.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top, BindingPriority.Template);
                BindSizeLimits(tailOcclusionGrid);
                // A span of 5 matches the five tracks from AddTailDefinitions. If that helper
                // gains or loses a track, these spans and the tip panel's 1/3 placement must
                // change with it.
                tailOcclusionGrid.SetValue(Grid.ColumnSpanProperty, 5, BindingPriority.Template);
                tailOcclusionGrid.SetValue(Grid.RowSpanProperty, 5, BindingPriority.Template);
                AddTailDefinitions(tailOcclusionGrid, serviceProvider);

                var tipPanel = new Panel();
                tailOcclusionGrid.Children.Add(tipPanel);
                // Row and column 1 with a span of 3 cover margin, star, margin, leaving the outer
                // short-side row and column on every edge free for the tail polygon.
                tipPanel.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                tipPanel.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                tipPanel.SetValue(Grid.ColumnSpanProperty, 3, BindingPriority.Template);
                tipPanel.SetValue(Grid.RowSpanProperty, 3, BindingPriority.Template);

                // The tip panel layers three borders in child order: accent, then base, then
                // content, with later children drawn above earlier ones. The layering depends on
                // this insertion order.
                var accentBorder = new Border();
                tipPanel.Children.Add(accentBorder);
                BindResource(accentBorder, Border.BackgroundProperty, "AccentTextFillColorPrimaryBrush");
                // The negative bottom margin pushes this border 4 past the panel's bottom, inset 4
                // on each side. Under the base border, which reaches only 2 past and is inset 2, a
                // band of accent color shows below the content border's edge.
                accentBorder.SetValue(Layoutable.MarginProperty, new Thickness(4, 0, 4, -4), BindingPriority.Template);
                accentBorder.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                accentBorder.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);

                var baseBorder = new Border();
                tipPanel.Children.Add(baseBorder);
                BindResource(baseBorder, Border.BackgroundProperty, "SolidBackgroundFillColorBaseBrush");
                baseBorder.SetValue(Layoutable.MarginProperty, new Thickness(2, 0, 2, -2), BindingPriority.Template);
                baseBorder.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                baseBorder.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Stretch, BindingPriority.Template);

                // The topmost of the three layered borders, with no margin, so it fills the panel
                // exactly. Its brushes, thickness, corner radius and flow direction all follow the
                // TeachingTip's own values.
                var contentRootGridBorder = new Border();
                tipPanel.Children.Add(contentRootGridBorder);
                Register(nameScope, contentRootGridBorder, "ContentRootGridBorder");
                BindTemplate(contentRootGridBorder, Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
                BindTemplate(contentRootGridBorder, Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty);
                BindTemplate(contentRootGridBorder, Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty);
                BindTemplate(contentRootGridBorder, Visual.FlowDirectionProperty, Visual.FlowDirectionProperty);
                BindTemplate(contentRootGridBorder, Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);

                var contentRootGrid = new Grid();
                contentRootGridBorder.Child = contentRootGrid;
                Register(nameScope, contentRootGrid, "ContentRootGrid");
                // Rows are Auto, star, Auto; the hero content sits in row 0 and the rest of the
                // tip in row 1, which takes whatever height remains.
                contentRootGrid.RowDefinitions = new RowDefinitions("Auto,*,Auto");

                var heroContentBorder = new Border();
                contentRootGrid.Children.Add(heroContentBorder);
                Register(nameScope, heroContentBorder, "HeroContentBorder");
                heroContentBorder.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                // HeroContent becomes this border's Child directly, so whatever control the
                // TeachingTip holds in HeroContent appears above the body.
                BindTemplate(heroContentBorder, Decorator.ChildProperty, TeachingTip.HeroContentProperty);
                BindTemplate(heroContentBorder, Border.BackgroundProperty, TemplatedControl.BackgroundProperty);

                var nonHeroContentRootGrid = new Grid();
                contentRootGrid.Children.Add(nonHeroContentRootGrid);
                Register(nameScope, nonHeroContentRootGrid, "NonHeroContentRootGrid");
                nonHeroContentRootGrid.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                // The star column holds the scroll viewer, the alternate close button and the
                // continue indicator, which overlap in that cell. The Auto column is sized by the
                // accent bar: 4 wide plus margins 8 and 4 gives 16.
                nonHeroContentRootGrid.ColumnDefinitions = new ColumnDefinitions("*,Auto");

                var scrollViewer = new ScrollViewer();
                nonHeroContentRootGrid.Children.Add(scrollViewer);
                // With Auto, a vertical scrollbar appears only when the body is taller than the
                // space left under the max height limits.
                scrollViewer.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto, BindingPriority.Template);
                scrollViewer.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);

                var contentStackPanel = new StackPanel();
                scrollViewer.Content = contentStackPanel;
                // The margin comes from a static resource, resolved once here and not updated if
                // the resource changes later.
                XamlDynamicSetters.ApplyLayoutableMargin(contentStackPanel, BindingPriority.Template,
                    FindStaticResource(serviceProvider, "TeachingTipContentMargin"));

                var headerGrid = new Grid();
                contentStackPanel.Children.Add(headerGrid);
                // Auto then star: the icon takes its natural width and the titles take all the
                // remaining width.
                headerGrid.ColumnDefinitions = new ColumnDefinitions("Auto,*");

                var iconPresenter = new ContentPresenter();
                headerGrid.Children.Add(iconPresenter);
                Register(nameScope, iconPresenter, "IconPresenter");
                iconPresenter.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                BindTemplate(iconPresenter, ContentPresenter.ForegroundProperty, TemplatedControl.ForegroundProperty);
                // Starts with the without-icon margin from a dynamic resource, which updates along
                // with the theme resources.
                BindResource(iconPresenter, Layoutable.MarginProperty, "TeachingTipIconPresenterMarginWithoutIcon");
                // The path is resolved on the templated TeachingTip through the RelativeSource, so
                // the icon shown is the IconElement found under its TemplateSettings.
                var iconBinding = new Binding("TemplateSettings.IconElement")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
                };
                XamlDynamicSetters.ApplyContentPresenterContentBinding(iconPresenter, BindingPriority.Template, iconBinding);

                var titlesStackPanel = new StackPanel();
                headerGrid.Children.Add(titlesStackPanel);
                Register(nameScope, titlesStackPanel, "TitlesStackPanel");
                titlesStackPanel.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                // Initial margin taken from a dynamic resource; like the icon margin it is a
                // default for this tree.
                BindResource(titlesStackPanel, Layoutable.MarginProperty, "TeachingTipTitleStackPanelMarginWithHeaderCloseButton");

                var titleTextBlock = new TextBlock();
                titlesStackPanel.Children.Add(titleTextBlock);
                Register(nameScope, titleTextBlock, "TitleTextBlock");
                titleTextBlock.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                BindTemplate(titleTextBlock, TextBlock.TextProperty, TeachingTip.TitleProperty);
                titleTextBlock.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap, BindingPriority.Template);
                BindResource(titleTextBlock, TextBlock.ForegroundProperty, "AccentTextFillColorPrimaryBrush");
                BindTemplate(titleTextBlock, TextBlock.FontFamilyProperty, TemplatedControl.FontFamilyProperty);
                titleTextBlock.SetValue(TextBlock.FontWeightProperty, FontWeight.SemiBold, BindingPriority.Template);
                // Title, subtitle, both footer buttons and the alternate close button all start
                // hidden at Template priority, so they appear only when a higher-priority value
                // makes them visible.
                titleTextBlock.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);

                var subtitleTextBlock = new TextBlock();
                titlesStackPanel.Children.Add(subtitleTextBlock);
                Register(nameScope, subtitleTextBlock, "SubtitleTextBlock");
                subtitleTextBlock.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                BindTemplate(subtitleTextBlock, TextBlock.TextProperty, TeachingTip.SubtitleProperty);
                BindResource(subtitleTextBlock, TextBlock.ForegroundProperty, "AccentTextFillColorSecondaryBrush");
                BindTemplate(subtitleTextBlock, TextBlock.FontFamilyProperty, TemplatedControl.FontFamilyProperty);
                subtitleTextBlock.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap, BindingPriority.Template);
                subtitleTextBlock.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);

                var mainContentPresenter = new ContentPresenter();
                contentStackPanel.Children.Add(mainContentPresenter);
                Register(nameScope, mainContentPresenter, "MainContentPresenter");
                mainContentPresenter.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                // Content comes through a template binding, and the template and every font
                // property are forwarded alongside it, so the body uses the TeachingTip's own text
                // settings.
                XamlDynamicSetters.ApplyContentPresenterContentWithPriority(mainContentPresenter, BindingPriority.Template,
                    new TemplateBinding(ContentControl.ContentProperty));
                BindTemplate(mainContentPresenter, ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.BackgroundProperty, TemplatedControl.BackgroundProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.ForegroundProperty, TemplatedControl.ForegroundProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.FontSizeProperty, TemplatedControl.FontSizeProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.FontWeightProperty, TemplatedControl.FontWeightProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.FontStyleProperty, TemplatedControl.FontStyleProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.FontFamilyProperty, TemplatedControl.FontFamilyProperty);
                BindTemplate(mainContentPresenter, ContentPresenter.FontStretchProperty, TemplatedControl.FontStretchProperty);
                // Starts with the content-absent margin from a dynamic resource.
                BindResource(mainContentPresenter, Layoutable.MarginProperty, "TeachingTipMainContentAbsentMargin");

                var buttonsGrid = new Grid();
                contentStackPanel.Children.Add(buttonsGrid);
                buttonsGrid.SetValue(Grid.RowProperty, 2, BindingPriority.Template);
                buttonsGrid.ColumnDefinitions.Add(CreateStarColumn());
                // Two equal star columns, so when both buttons show, the action button (column 0
                // by default) and the close button (column 1) each get half the width.
                buttonsGrid.ColumnDefinitions.Add(CreateStarColumn());

                var actionButton = new Button();
                buttonsGrid.Children.Add(actionButton);
                Register(nameScope, actionButton, "ActionButton");
                actionButton.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                // The button's Theme comes from ActionButtonStyle, so the control theme is chosen
                // by the TeachingTip instead of being fixed here.
                BindTemplate(actionButton, StyledElement.ThemeProperty, TeachingTip.ActionButtonStyleProperty);
                BindTemplate(actionButton, Button.CommandProperty, TeachingTip.ActionButtonCommandProperty);
                XamlDynamicSetters.ApplyButtonCommandParameterWithPriority(actionButton, BindingPriority.Template,
                    new TemplateBinding(TeachingTip.ActionButtonCommandParameterProperty));
                actionButton.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);

                // A ContentPresenter with wrapping lets long button content break onto several
                // lines instead of being cut off.
                var actionButtonContent = new ContentPresenter();
                actionButton.Content = actionButtonContent;
                actionButtonContent.SetValue(ContentPresenter.TextWrappingProperty, TextWrapping.Wrap, BindingPriority.Template);
                XamlDynamicSetters.ApplyContentPresenterContentWithPriority(actionButtonContent, BindingPriority.Template,
                    new TemplateBinding(TeachingTip.ActionButtonContentProperty));

                var closeButton = new Button();
                buttonsGrid.Children.Add(closeButton);
                Register(nameScope, closeButton, "CloseButton");
                closeButton.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch, BindingPriority.Template);
                BindTemplate(closeButton, StyledElement.ThemeProperty, TeachingTip.CloseButtonStyleProperty);
                BindTemplate(closeButton, Button.CommandProperty, TeachingTip.CloseButtonCommandProperty);
                XamlDynamicSetters.ApplyButtonCommandParameterWithPriority(closeButton, BindingPriority.Template,
                    new TemplateBinding(TeachingTip.CloseButtonCommandParameterProperty));
                // Column 1 places the close button in the second half of the two-column footer.
                closeButton.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                closeButton.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);

                var closeButtonContent = new ContentPresenter();
                closeButton.Content = closeButtonContent;
                closeButtonContent.SetValue(ContentPresenter.TextWrappingProperty, TextWrapping.Wrap, BindingPriority.Template);
                XamlDynamicSetters.ApplyContentPresenterContentWithPriority(closeButtonContent, BindingPriority.Template,
                    new TemplateBinding(TeachingTip.CloseButtonContentProperty));

                // A 4-wide bar in the Auto column, filled with the same accent brush as the accent
                // border and title.
                var accentBar = new Rectangle();
                nonHeroContentRootGrid.Children.Add(accentBar);
                accentBar.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
                accentBar.SetValue(Layoutable.WidthProperty, 4d, BindingPriority.Template);
                BindResource(accentBar, Shape.FillProperty, "AccentTextFillColorPrimaryBrush");
                accentBar.SetValue(Layoutable.MarginProperty, new Thickness(8, 4, 4, 4), BindingPriority.Template);

                var alternateCloseButton = new Button();
                nonHeroContentRootGrid.Children.Add(alternateCloseButton);
                Register(nameScope, alternateCloseButton, "AlternateCloseButton");
                alternateCloseButton.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                alternateCloseButton.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
                // The foreground uses a dynamic accent brush, while the theme at the next step is
                // fixed once from a static resource at build time.
                BindResource(alternateCloseButton, TemplatedControl.ForegroundProperty, "AccentTextFillColorPrimaryBrush");
                XamlDynamicSetters.ApplyStyledElementThemeWithPriority(alternateCloseButton, BindingPriority.Template,
                    FindStaticResource(serviceProvider, "AlternateCloseButtonStyle"));

                var continueIndicator = new Path();
                nonHeroContentRootGrid.Children.Add(continueIndicator);
                continueIndicator.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
                Register(nameScope, continueIndicator, "ContinueIndicator");
                // The path data measures 14 by 12. With uniform stretch into 10.5 by 9, both axes
                // scale by 0.75, so the triangle fills the box exactly.
                continueIndicator.SetValue(Layoutable.WidthProperty, 10.5, BindingPriority.Template);
                continueIndicator.SetValue(Layoutable.HeightProperty, 9d, BindingPriority.Template);
                continueIndicator.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 2, 6), BindingPriority.Template);
                // Aligned to the bottom right of the star column, over the scroll viewer, because
                // it was added after it.
                continueIndicator.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right, BindingPriority.Template);
                continueIndicator.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Bottom, BindingPriority.Template);
                // Path data for a triangle with its apex pointing down, symmetric about its
                // vertical centre line x = 7.
                continueIndicator.SetValue(Path.DataProperty, Geometry.Parse("M 0 0 L 14 0 L 7 12 Z"), BindingPriority.Template);
                BindResource(continueIndicator, Shape.FillProperty, "AccentTextFillColorPrimaryBrush");
                // Turning hit testing off lets clicks on the indicator reach the elements beneath
                // it.
                continueIndicator.SetValue(Avalonia.Input.InputElement.IsHitTestVisibleProperty, false, BindingPriority.Template);
                continueIndicator.SetValue(Shape.StretchProperty, Stretch.Uniform, BindingPriority.Template);
                // A centred origin makes the Y rotation turn the triangle about its own middle;
                // because the triangle is symmetric, a 180 degree turn looks the same as none.
                continueIndicator.SetValue(Visual.RenderTransformOriginProperty, new RelativePoint(0.5, 0.5, RelativeUnit.Relative), BindingPriority.Template);

                // The keyframes below animate TranslateTransform.Y and Rotate3DTransform.AngleY,
                // so the group holds one of each for them to act on.
                var indicatorTransform = new TransformGroup();
                indicatorTransform.Children.Add(new TranslateTransform());
                indicatorTransform.Children.Add(new Rotate3DTransform());
                continueIndicator.SetValue(Visual.RenderTransformProperty, (ITransform)indicatorTransform, BindingPriority.Template);

                // One-second loop repeated forever.
                var indicatorAnimation = new Animation
                {
                    Duration = TimeSpan.FromSeconds(1),
                    IterationCount = IterationCount.Infinite
                };
                // Vertical bounce: Y goes from 0 to -8 (upward) at the halfway cue, then back to 0
                // at the end, with a different easing spline on each half.
                indicatorAnimation.Children.Add(CreateKeyFrame(0d, null, TranslateTransform.YProperty, 0d));
                indicatorAnimation.Children.Add(CreateKeyFrame(0.5d, new KeySpline(0.5, 1, 0.89, 1), TranslateTransform.YProperty, -8d));
                indicatorAnimation.Children.Add(CreateKeyFrame(1d, new KeySpline(0.11, 0, 0.5, 0), TranslateTransform.YProperty, 0d));
                // Flip: the angle holds at 0 until cue 0.25, turns to 180 by 0.75 with an easing
                // spline, and holds there. The jump back to 0 when the loop restarts is invisible
                // because the centred triangle looks the same at 0 and 180.
                indicatorAnimation.Children.Add(CreateKeyFrame(0d, null, Rotate3DTransform.AngleYProperty, 0d));
                indicatorAnimation.Children.Add(CreateKeyFrame(0.25d, null, Rotate3DTransform.AngleYProperty, 0d));
                indicatorAnimation.Children.Add(CreateKeyFrame(0.75d, new KeySpline(0.66, 0, 0.34, 1), Rotate3DTransform.AngleYProperty, 180d));
                indicatorAnimation.Children.Add(CreateKeyFrame(1d, null, Rotate3DTransform.AngleYProperty, 180d));

                // Animations are attached through a style; the selector matches Path, and the
                // style is added to the indicator's own Styles, so the animation runs on the
                // indicator itself.
                var indicatorStyle = new Style(selector => selector.OfType<Path>());
                indicatorStyle.Animations.Add(indicatorAnimation);
                continueIndicator.Styles.Add(indicatorStyle);

                // Added to the root grid after the occlusion grid, so it draws above it. With no
                // row or column set it sits in cell (0,0), aligned top-left.
                var tailPolygon = new Path();
                rootGrid.Children.Add(tailPolygon);
                Register(nameScope, tailPolygon, "TailPolygon");
                // Fill and stroke follow the TeachingTip's background and border brush, matching
                // the content border it joins.
                BindTemplate(tailPolygon, Shape.FillProperty, TemplatedControl.BackgroundProperty);
                tailPolygon.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                tailPolygon.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top, BindingPriority.Template);
                BindTemplate(tailPolygon, Shape.StrokeProperty, TemplatedControl.BorderBrushProperty);
                // The stroke thickness is resolved once from a static resource.
                XamlDynamicSetters.ApplyShapeStrokeThickness(tailPolygon, BindingPriority.Template,
                    FindStaticResource(serviceProvider, "TeachingTipBorderThickness"));

                return container;
            }

            /// <summary>
            /// Sets Name even when nameScope is null, so the element keeps its name whether or not
            /// a scope was supplied.
            /// </summary>
            private static void Register(INameScope nameScope, StyledElement element, string name)
            {
                element.Name = name;
                nameScope?.Register(name, element);
            }

            /// <summary>
            /// Resolves the key immediately through the caller's provider; the value is fixed for
            /// the life of this tree.
            /// </summary>
            private static object FindStaticResource(IServiceProvider serviceProvider, string key)
            {
                return new StaticResourceExtension(key).ProvideValue(serviceProvider);
            }

            /// <summary>
            /// One-way link from the TeachingTip's source property to the target, updated whenever
            /// the source changes.
            /// </summary>
            private static void BindTemplate(AvaloniaObject target, AvaloniaProperty property, AvaloniaProperty source)
            {
                target.Bind(property, new TemplateBinding(source));
            }

            /// <summary>
            /// Binds through a dynamic resource, so the value follows later changes to the
            /// resource, such as a theme switch.
            /// </summary>
            private static void BindResource(AvaloniaObject target, AvaloniaProperty property, string key)
            {
                target.Bind(property, new DynamicResourceExtension(key));
            }

            /// <summary>
            /// The same four dynamic resources cap and floor the size of every Layoutable passed
            /// in.
            /// </summary>
            private static void BindSizeLimits(Layoutable target)
            {
                BindResource(target, Layoutable.MinHeightProperty, "TeachingTipMinHeight");
                BindResource(target, Layoutable.MinWidthProperty, "TeachingTipMinWidth");
                BindResource(target, Layoutable.MaxHeightProperty, "TeachingTipMaxHeight");
                BindResource(target, Layoutable.MaxWidthProperty, "TeachingTipMaxWidth");
            }

            /// <summary>
            /// Creates a 1* column at Template priority; star columns share the leftover space in
            /// proportion to their weights.
            /// </summary>
            private static ColumnDefinition CreateStarColumn()
            {
                var column = new ColumnDefinition();
                column.SetValue(ColumnDefinition.WidthProperty, new GridLength(1, GridUnitType.Star), BindingPriority.Template);
                return column;
            }

            private static RowDefinition CreateStarRow()
            {
                var row = new RowDefinition();
                row.SetValue(RowDefinition.HeightProperty, new GridLength(1, GridUnitType.Star), BindingPriority.Template);
                return row;
            }

            /// <summary>
            /// The width comes from a static resource, resolved once.
            /// </summary>
            private static ColumnDefinition CreateResourceColumn(IServiceProvider serviceProvider, string key)
            {
                var column = new ColumnDefinition();
                XamlDynamicSetters.ApplyColumnDefinitionWidth(column, BindingPriority.Template, FindStaticResource(serviceProvider, key));
                return column;
            }

            private static RowDefinition CreateResourceRow(IServiceProvider serviceProvider, string key)
            {
                var row = new RowDefinition();
                XamlDynamicSetters.ApplyRowDefinitionHeight(row, BindingPriority.Template, FindStaticResource(serviceProvider, key));
                return row;
            }

            /// <summary>
            /// The outer and inner tracks use the same resource keys in mirrored order, so both
            /// sides of the tip reserve equal space for the tail, and the single star track holds
            /// the tip body.
            /// </summary>
            private static void AddTailDefinitions(Grid grid, IServiceProvider serviceProvider)
            {
                grid.ColumnDefinitions.Add(CreateResourceColumn(serviceProvider, "TeachingTipTailShortSideLength"));
                grid.ColumnDefinitions.Add(CreateResourceColumn(serviceProvider, "TeachingTipTailMargin"));
                grid.ColumnDefinitions.Add(CreateStarColumn());
                grid.ColumnDefinitions.Add(CreateResourceColumn(serviceProvider, "TeachingTipTailMargin"));
                grid.ColumnDefinitions.Add(CreateResourceColumn(serviceProvider, "TeachingTipTailShortSideLength"));

                grid.RowDefinitions.Add(CreateResourceRow(serviceProvider, "TeachingTipTailShortSideLength"));
                grid.RowDefinitions.Add(CreateResourceRow(serviceProvider, "TeachingTipTailMargin"));
                grid.RowDefinitions.Add(CreateStarRow());
                grid.RowDefinitions.Add(CreateResourceRow(serviceProvider, "TeachingTipTailMargin"));
                grid.RowDefinitions.Add(CreateResourceRow(serviceProvider, "TeachingTipTailShortSideLength"));
            }

            /// <summary>
            /// Builds a keyframe at the given cue (0 to 1 of the duration) with one setter for the
            /// property and value.
            /// </summary>
            private static KeyFrame CreateKeyFrame(double cue, KeySpline keySpline, AvaloniaProperty property, double value)
            {
                var keyFrame = new KeyFrame { Cue = new Cue(cue) };
                // A null spline leaves the keyframe's default easing, as used for the first frames
                // and the hold frames.
                if (keySpline != null)
                {
                    keyFrame.KeySpline = keySpline;
                }
                keyFrame.Setters.Add(new Setter(property, value));
                return keyFrame;
            }
        }
    }
}
