/*
 * Builds, in code, the visual tree of a schedule grid column header: a three-row grid whose parts
 * all bind to the templated parent's Date and ClassPlan. Row 0 shows the weekday and the date, row
 * 1 the plan name, and row 2 a rotation-week label or overlay marker on the left with a settings
 * button on the right. The INameScope taken from the service provider is where the settings button
 * is registered under its PART_ name. The grid is returned as the root of the view.
 */
using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using DrareVel.Controls;
using DrareVel.Controls.ScheduleDataGrid;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.Tutorial;

namespace CompiledAvaloniaXaml;

public partial class ClassPlanEditorLoader
{
    private partial class RootGridBuilder
    {
        /// <summary>
        /// A new RelativeSource is created on each access, so every binding below gets its own
        /// instance pointing at the control this view is applied to.
        /// </summary>
        private static RelativeSource TemplatedParent => new(RelativeSourceMode.TemplatedParent);

        public static object BuildView(System.IServiceProvider serviceProvider)
        {
            // Column 0 takes the remaining width and column 1 sizes to the settings button, which
            // only row 2 places there.
            var grid = new Grid
            {
                RowDefinitions = new RowDefinitions("Auto,Auto,Auto"),
                ColumnDefinitions = new ColumnDefinitions("*,Auto")
            };
            // The provider must supply an INameScope, because the settings button is registered in
            // it further down.
            var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;

            // 星期
            var dayText = new TextBlock();
            grid.Children.Add(dayText);
            dayText.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
            dayText.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
            dayText.SetValue(Grid.ColumnSpanProperty, 2, BindingPriority.Template);
            // "ddd" gives the abbreviated day name, such as a short form of Monday.
            dayText.Bind(TextBlock.TextProperty, new Binding("Date")
            {
                RelativeSource = TemplatedParent,
                StringFormat = "ddd"
            });

            // 日期
            var dateText = new TextBlock();
            // The date shares row 0 and both columns with the weekday text, so the two overlap;
            // the right alignment set below keeps the date at the right edge while the weekday
            // stays at the left.
            grid.Children.Add(dateText);
            dateText.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
            dateText.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
            dateText.SetValue(Grid.ColumnSpanProperty, 2, BindingPriority.Template);
            // "MM/dd" gives zero-padded month and day, so the fifth of March shows as 03/05.
            dateText.Bind(TextBlock.TextProperty, new Binding("Date")
            {
                RelativeSource = TemplatedParent,
                StringFormat = "MM/dd"
            });
            dateText.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right, BindingPriority.Template);

            // 课表名称
            var nameText = new TextBlock();
            grid.Children.Add(nameText);
            nameText.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
            nameText.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
            nameText.SetValue(Grid.ColumnSpanProperty, 2, BindingPriority.Template);
            nameText.SetValue(TextBlock.FontSizeProperty, 14d, BindingPriority.Template);
            // A dynamic resource rather than a fixed brush, so the text colour follows a change of
            // theme resources.
            nameText.Bind(TextBlock.ForegroundProperty, new DynamicResourceExtension("TextFillColorPrimaryBrush"));
            // When ClassPlan or its Name cannot be resolved, the fallback keeps the text empty.
            nameText.Bind(TextBlock.TextProperty, new Binding("ClassPlan.Name")
            {
                RelativeSource = TemplatedParent,
                FallbackValue = "",
                Mode = BindingMode.OneWay
            });

            // 轮换周与临时层标记
            var infoPanel = new StackPanel();
            grid.Children.Add(infoPanel);
            infoPanel.SetValue(Grid.ColumnProperty, 0, BindingPriority.Template);
            infoPanel.SetValue(Grid.RowProperty, 2, BindingPriority.Template);
            infoPanel.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
            infoPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);

            var weekText = new TextBlock();
            infoPanel.Children.Add(weekText);
            weekText.SetValue(Layoutable.MarginProperty, new Thickness(0, 0, 0, 0), BindingPriority.Template);
            weekText.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
            // The int 0 is stored as a resource so that the NotEqual converter below compares the
            // divisor against it.
            weekText.Resources.Add("Zero", 0);
            // All three inputs must be true to show the week label; the fallback hides it when the
            // chain cannot be resolved, for example when ClassPlan is null.
            var weekVisibility = new MultiBinding
            {
                Converter = BoolConverters.And,
                FallbackValue = false
            };
            // True for any divisor other than 0: a divisor of 0 makes this false and hides the
            // label.
            weekVisibility.Bindings.Add(new Binding
            {
                Path = "ClassPlan.TimeRule.WeekCountDiv",
                Converter = ObjectConverters.NotEqual,
                ConverterParameter = weekText.Resources["Zero"],
                RelativeSource = TemplatedParent
            });
            weekVisibility.Bindings.Add(new Binding
            {
                Path = "ClassPlan.IsEnabled",
                RelativeSource = TemplatedParent
            });
            // The leading "!" negates IsOverlay, so overlay plans hide the week label and show the
            // overlay marker instead.
            weekVisibility.Bindings.Add(new Binding
            {
                Path = "!ClassPlan.IsOverlay",
                RelativeSource = TemplatedParent
            });
            weekText.Bind(Visual.IsVisibleProperty, weekVisibility);

            // The label is assembled from four runs; with WeekCountDiv 2 and WeekCountDivTotal 4
            // it reads "2/4" followed by the week suffix.
            var weekIndexRun = new Run();
            weekIndexRun.Bind(Run.TextProperty, new Binding("ClassPlan.TimeRule.WeekCountDiv")
            {
                RelativeSource = TemplatedParent
            });
            weekText.Inlines.Add(weekIndexRun);

            var separatorRun = new Run();
            separatorRun.SetValue(Run.TextProperty, "/", BindingPriority.Template);
            weekText.Inlines.Add(separatorRun);

            var weekTotalRun = new Run();
            weekTotalRun.Bind(Run.TextProperty, new Binding("ClassPlan.TimeRule.WeekCountDivTotal")
            {
                RelativeSource = TemplatedParent
            });
            weekText.Inlines.Add(weekTotalRun);

            var weekSuffixRun = new Run();
            weekSuffixRun.SetValue(Run.TextProperty, "周", BindingPriority.Template);
            weekText.Inlines.Add(weekSuffixRun);

            var overlayText = new TextBlock();
            infoPanel.Children.Add(overlayText);
            overlayText.SetValue(TextBlock.TextProperty, "临时层", BindingPriority.Template);
            // Visible only when IsOverlay is true, and hidden by the fallback when the path cannot
            // be resolved.
            overlayText.Bind(Visual.IsVisibleProperty, new Binding("ClassPlan.IsOverlay")
            {
                RelativeSource = TemplatedParent,
                FallbackValue = false
            });
            overlayText.SetValue(TextBlock.FontWeightProperty, FontWeight.Bold, BindingPriority.Template);
            overlayText.SetValue(TextBlock.FontStyleProperty, FontStyle.Italic, BindingPriority.Template);
            overlayText.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
            overlayText.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);

            // 课表设置按钮
            var actionsPanel = new StackPanel();
            grid.Children.Add(actionsPanel);
            actionsPanel.SetValue(Grid.ColumnProperty, 1, BindingPriority.Template);
            actionsPanel.SetValue(Grid.RowProperty, 2, BindingPriority.Template);
            // The negative top, right and bottom margins let the button extend 4 units past the
            // cell's edges without adding height to row 2.
            actionsPanel.SetValue(Layoutable.MarginProperty, new Thickness(0, -4, -4, -4), BindingPriority.Template);
            actionsPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);

            var tutorialBarrier = new TutorialBarrier();
            actionsPanel.Children.Add(tutorialBarrier);
            // The barrier wraps the settings button and is given this single tag in its
            // ExcludedTags list.
            tutorialBarrier.ExcludedTags = new AvaloniaList<string>
            {
                "drarevel.sdg.header.settings.open"
            };

            var settingsButton = new Button();
            tutorialBarrier.Content = settingsButton;
            // If no TransparentButton theme is found in the application resources, the button
            // keeps its default theme.
            if (Application.Current?.FindResource("TransparentButton") is ControlTheme transparentButtonTheme)
            {
                settingsButton.SetValue(StyledElement.ThemeProperty, transparentButtonTheme, BindingPriority.Template);
            }
            // The button is hidden while the nearest ScheduleDataGrid ancestor is read-only. The
            // resolver ignores both of its arguments and returns ScheduleDataGrid, so the
            // "controls:" type in the path always resolves to that type.
            settingsButton.Bind(Visual.IsVisibleProperty, new Binding("!$parent[controls:ScheduleDataGrid].IsReadonly")
            {
                TypeResolver = (_, _) => typeof(ScheduleDataGrid)
            });
            settingsButton.SetValue(ContentControl.ContentProperty, new FluentIcon("\uEF27").ProvideValue(), BindingPriority.Template);
            settingsButton.Name = "PART_ButtonOpenClassPlanSettings";
            // The template's name scope is what the templated control searches for template
            // parts, so the button must be registered under exactly this PART_ name or it cannot
            // be found by name.
            nameScope.Register("PART_ButtonOpenClassPlanSettings", settingsButton);
            settingsButton.SetValue(ToolTip.TipProperty, "课表信息…", BindingPriority.Template);
            // The padding of 8 horizontal and 4 vertical together with the negative margin of the
            // panel sets the button's clickable area.
            settingsButton.SetValue(TemplatedControl.PaddingProperty, new Thickness(8, 4, 8, 4), BindingPriority.Template);

            return grid;
        }
    }
}
