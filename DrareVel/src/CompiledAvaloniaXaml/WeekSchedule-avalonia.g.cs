#pragma warning disable 1591

using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        private partial class LayoutBuilder
        {
            public static unsafe object BuildRoot(global::System.IServiceProvider serviceProvider)
            {
                var context = CreateContext(serviceProvider);
                var root = new Grid();
                context.IntermediateRoot = root;
                root.RowDefinitions = new RowDefinitions
                {
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(new GridLength(1, GridUnitType.Star))
                };
                root.Bind(StyledElement.DataContextProperty, TemplatedParentBinding(context, ""));

                // Week switcher
                var weekSwitcherBarrier = new global::DrareVel.Core.Controls.Tutorial.TutorialBarrier();
                root.Children.Add(weekSwitcherBarrier);
                weekSwitcherBarrier.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                weekSwitcherBarrier.ExcludedTags = new AvaloniaList<string>
                {
                    "drarevel.sdg.weekSwitcher.next",
                    "drarevel.sdg.weekSwitcher.previous"
                };

                var weekSwitcherPanel = new StackPanel();
                weekSwitcherBarrier.Content = weekSwitcherPanel;
                weekSwitcherPanel.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                weekSwitcherPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);
                weekSwitcherPanel.SetValue(StackPanel.SpacingProperty, 4.0, BindingPriority.Template);

                var datePicker = new CalendarDatePicker();
                weekSwitcherPanel.Children.Add(datePicker);
                datePicker.Bind(CalendarDatePicker.SelectedDateProperty, DataBinding(context, "SelectedDate", BindingMode.TwoWay));
                datePicker.Bind(CalendarDatePicker.DisplayDateStartProperty, DataBinding(context, "MinSelectableDate"));
                datePicker.Bind(CalendarDatePicker.DisplayDateEndProperty, DataBinding(context, "MaxSelectableDate"));
                datePicker.SetValue(Layoutable.WidthProperty, 150.0, BindingPriority.Template);

                var previousWeekButton = new Button();
                weekSwitcherPanel.Children.Add(previousWeekButton);
                SetOrBind(previousWeekButton, StyledElement.ThemeProperty, new StaticResourceExtension("TransparentButton").ProvideValue(context));
                SetOrBind(previousWeekButton, ContentControl.ContentProperty, new global::DrareVel.Core.Controls.FluentIcon("\uE109").ProvideValue());
                previousWeekButton.SetValue(ToolTip.TipProperty, (object)"上一周", BindingPriority.Template);
                previousWeekButton.Name = "PART_ButtonPreviousWeek";
                context.AvaloniaNameScope.Register("PART_ButtonPreviousWeek", previousWeekButton);

                var nextWeekButton = new Button();
                weekSwitcherPanel.Children.Add(nextWeekButton);
                SetOrBind(nextWeekButton, StyledElement.ThemeProperty, new StaticResourceExtension("TransparentButton").ProvideValue(context));
                SetOrBind(nextWeekButton, ContentControl.ContentProperty, new global::DrareVel.Core.Controls.FluentIcon("\uE131").ProvideValue());
                nextWeekButton.SetValue(ToolTip.TipProperty, (object)"下一周", BindingPriority.Template);
                nextWeekButton.Name = "PART_ButtonNextWeek";
                context.AvaloniaNameScope.Register("PART_ButtonNextWeek", nextWeekButton);

                var weekIndexText = new TextBlock();
                weekSwitcherPanel.Children.Add(weekIndexText);
                weekIndexText.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                weekIndexText.SetValue(Layoutable.MarginProperty, new Thickness(4, 0, 0, 0), BindingPriority.Template);
                var weekPrefixRun = new Run();
                weekPrefixRun.SetValue(Run.TextProperty, "第", BindingPriority.Template);
                weekIndexText.Inlines!.Add(weekPrefixRun);
                var weekIndexRun = new Run();
                weekIndexRun.Bind(Run.TextProperty, DataBinding(context, "WeekIndex"));
                weekIndexText.Inlines!.Add(weekIndexRun);
                var weekSuffixRun = new Run();
                weekSuffixRun.SetValue(Run.TextProperty, "周", BindingPriority.Template);
                weekIndexText.Inlines!.Add(weekSuffixRun);

                // Week schedule grid
                var weekScheduleGrid = new DataGrid();
                root.Children.Add(weekScheduleGrid);
                weekScheduleGrid.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                weekScheduleGrid.SetValue(Layoutable.MarginProperty, new Thickness(0, 2, 0, 0), BindingPriority.Template);
                weekScheduleGrid.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled, BindingPriority.Template);
                weekScheduleGrid.Bind(DataGrid.ItemsSourceProperty, DataBinding(context, "WeekClassPlanRows", BindingMode.TwoWay));
                weekScheduleGrid.SetValue(DataGrid.CanUserSortColumnsProperty, false, BindingPriority.Template);
                weekScheduleGrid.SetValue(DataGrid.CanUserReorderColumnsProperty, false, BindingPriority.Template);
                weekScheduleGrid.SetValue(DataGrid.AutoGenerateColumnsProperty, false, BindingPriority.Template);
                weekScheduleGrid.SetValue(DataGrid.CanUserResizeColumnsProperty, false, BindingPriority.Template);
                weekScheduleGrid.SetValue(DataGrid.SelectionModeProperty, DataGridSelectionMode.Single, BindingPriority.Template);
                weekScheduleGrid.SetValue(DataGrid.GridLinesVisibilityProperty, DataGridGridLinesVisibility.All, BindingPriority.Template);
                weekScheduleGrid.Bind(DataGrid.SelectedItemProperty, DataBinding(context, "SelectedWeekClassPlanRow", BindingMode.TwoWay));
                weekScheduleGrid.Bind(DataGrid.SelectedIndexProperty, new ReflectionBindingExtension("SelectedClassInfoIndex")
                {
                    Converter = global::DrareVel.Core.Converters.PreventNullConverter.Instance,
                    Mode = BindingMode.OneWay
                }.ProvideValue(context));
                weekScheduleGrid.Bind(global::DrareVel.Controls.ScheduleDataGrid.ScheduleDataGridCellControl.SubjectsProperty,
                    DataBinding(context, "ProfileService.Profile.Subjects", BindingMode.OneWay));
                weekScheduleGrid.Name = "PART_DataGridWeekSchedule";
                context.AvaloniaNameScope.Register("PART_DataGridWeekSchedule", weekScheduleGrid);

                var selectedRowStyle = new Style(x => x.OfType<DataGridRow>().Class(":selected").Template().OfType<Rectangle>().Name("BackgroundRectangle"));
                selectedRowStyle.Setters.Add(new Setter(Shape.FillProperty,
                    new DynamicResourceExtension("DataGridRowHoveredBackgroundColor").ProvideValue(context)));
                weekScheduleGrid.Styles.Add(selectedRowStyle);

                var columnHeaderContentStyle = new Style(x => x.OfType<DataGridColumnHeader>().Template().OfType<Grid>().Name("PART_ColumnHeaderRoot")
                    .Child().OfType<Grid>().Child().OfType<ContentPresenter>());
                columnHeaderContentStyle.Setters.Add(new Setter(Grid.ColumnSpanProperty, 2));
                weekScheduleGrid.Styles.Add(columnHeaderContentStyle);

                var timeColumn = new DataGridTemplateColumn { Header = "时间" };
                timeColumn.SetValue(DataGridColumn.WidthProperty, new DataGridLength(88), BindingPriority.Template);
                timeColumn.CellTemplate = CreateCellTemplate(context, &Build_2);
                weekScheduleGrid.Columns.Add(timeColumn);

                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 0, &Build_3));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 1, &Build_4));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 2, &Build_5));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 3, &Build_6));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 4, &Build_7));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 5, &Build_8));
                weekScheduleGrid.Columns.Add(CreateDayColumn(context, 6, &Build_9));

                // Loading indicator
                var loadingRing = new global::FluentAvalonia.UI.Controls.FAProgressRing();
                root.Children.Add(loadingRing);
                loadingRing.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                loadingRing.SetValue(Layoutable.WidthProperty, 48.0, BindingPriority.Template);
                loadingRing.SetValue(Layoutable.HeightProperty, 48.0, BindingPriority.Template);
                loadingRing.Bind(Visual.IsVisibleProperty,
                    new TemplateBinding(global::DrareVel.Controls.ScheduleDataGrid.ScheduleDataGrid.IsLoadingProperty));
                loadingRing.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                loadingRing.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                // Empty state: no class plans yet
                var noClassPlansHint = new global::DrareVel.Core.Controls.Empty();
                root.Children.Add(noClassPlansHint);
                noClassPlansHint.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                noClassPlansHint.SetValue(global::DrareVel.Core.Controls.Empty.TextProperty, "这里还没有课表，不妨先点击上方的【新课表】按钮创建课表吧", BindingPriority.Template);
                noClassPlansHint.SetValue(Layoutable.MarginProperty, new Thickness(0, 60, 0, 0), BindingPriority.Template);
                noClassPlansHint.Bind(Visual.IsVisibleProperty, AllOf(context,
                    "!IsReadonly",
                    "!!!WeekClassPlanRows.Count",
                    "!!ProfileService.Profile.TimeLayouts.Count",
                    "!IsLoading"));

                // Empty state: no time layouts yet
                var noTimeLayoutsPanel = new StackPanel();
                root.Children.Add(noTimeLayoutsPanel);
                noTimeLayoutsPanel.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                noTimeLayoutsPanel.Classes.Add("items-halign-center");
                noTimeLayoutsPanel.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                noTimeLayoutsPanel.SetValue(StackPanel.SpacingProperty, 8.0, BindingPriority.Template);
                noTimeLayoutsPanel.SetValue(Layoutable.MarginProperty, new Thickness(0, 60, 0, 0), BindingPriority.Template);
                noTimeLayoutsPanel.Bind(Visual.IsVisibleProperty, AllOf(context,
                    "!IsReadonly",
                    "!!!WeekClassPlanRows.Count",
                    "!!!ProfileService.Profile.TimeLayouts.Count",
                    "!IsLoading"));

                var noTimeLayoutsHint = new global::DrareVel.Core.Controls.Empty();
                noTimeLayoutsPanel.Children.Add(noTimeLayoutsHint);
                noTimeLayoutsHint.SetValue(global::DrareVel.Core.Controls.Empty.TextProperty, "您需要先设置时间表才能创建课表", BindingPriority.Template);
                var noTimeLayoutsIcon = new global::DrareVel.Core.Controls.FluentIconSource("\uF0ED");
                noTimeLayoutsIcon.SetValue(global::FluentAvalonia.UI.Controls.FAFontIconSource.FontSizeProperty, 64.0, BindingPriority.Template);
                noTimeLayoutsHint.SetValue(global::DrareVel.Core.Controls.Empty.IconProperty,
                    (global::FluentAvalonia.UI.Controls.FAIconSource)noTimeLayoutsIcon.ProvideValue(), BindingPriority.Template);

                var goToTimeLayoutsButton = new Button();
                noTimeLayoutsPanel.Children.Add(goToTimeLayoutsButton);
                goToTimeLayoutsButton.Classes.Add("accent");
                goToTimeLayoutsButton.SetValue(Button.CommandProperty, global::DrareVel.Core.Commands.UriNavigationCommands.UriNavigationCommand, BindingPriority.Template);
                goToTimeLayoutsButton.SetValue(Button.CommandParameterProperty, (object)"drarevel://app/profile/timelayouts", BindingPriority.Template);
                goToTimeLayoutsButton.Content = "前往创建";

                // Empty state: read-only without class plans
                var readonlyEmptyHint = new global::DrareVel.Core.Controls.Empty();
                root.Children.Add(readonlyEmptyHint);
                readonlyEmptyHint.SetValue(Grid.RowProperty, 1, BindingPriority.Template);
                readonlyEmptyHint.SetValue(Layoutable.MarginProperty, new Thickness(0, 60, 0, 0), BindingPriority.Template);
                readonlyEmptyHint.Bind(Visual.IsVisibleProperty, AllOf(context,
                    "IsReadonly",
                    "!!!WeekClassPlanRows.Count",
                    "!IsLoading"));

                return root;
            }

            private static unsafe DataGridTemplateColumn CreateDayColumn(global::System.IServiceProvider context, int dayIndex,
                delegate*<global::System.IServiceProvider, object> cellBuilder)
            {
                var column = new DataGridTemplateColumn();
                column.SetValue(DataGridColumn.WidthProperty, new DataGridLength(1, DataGridLengthUnitType.Star), BindingPriority.Template);
                var header = new global::DrareVel.Controls.ScheduleDataGrid.ScheduleDataGridColHeaderControl();
                column.Header = header;
                header.Bind(global::DrareVel.Controls.ScheduleDataGrid.ScheduleDataGridColHeaderControl.DateProperty,
                    DataBinding(context, "$parent[scheduleDataGrid:ScheduleDataGrid].WeekDayDates[" + dayIndex + "]"));
                header.Bind(global::DrareVel.Controls.ScheduleDataGrid.ScheduleDataGridColHeaderControl.ClassPlanProperty,
                    DataBinding(context, "$parent[scheduleDataGrid:ScheduleDataGrid].ClassPlansCache[" + dayIndex + "]", BindingMode.OneWay));
                column.CellTemplate = CreateCellTemplate(context, cellBuilder);
                return column;
            }

            private static unsafe DataTemplate CreateCellTemplate(global::System.IServiceProvider context,
                delegate*<global::System.IServiceProvider, object> cellBuilder)
            {
                return new DataTemplate
                {
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                        (global::System.IntPtr)cellBuilder, context)
                };
            }

            private static ReflectionBinding DataBinding(global::System.IServiceProvider context, string path, BindingMode mode = BindingMode.Default)
            {
                return new ReflectionBindingExtension(path) { Mode = mode }.ProvideValue(context);
            }

            private static ReflectionBinding TemplatedParentBinding(global::System.IServiceProvider context, string path)
            {
                return new ReflectionBindingExtension
                {
                    Path = path,
                    RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
                }.ProvideValue(context);
            }

            private static MultiBinding AllOf(global::System.IServiceProvider context, params string[] paths)
            {
                var multiBinding = new MultiBinding { Converter = BoolConverters.And };
                foreach (var path in paths)
                {
                    multiBinding.Bindings.Add(TemplatedParentBinding(context, path));
                }
                return multiBinding;
            }

            private static void SetOrBind(AvaloniaObject target, AvaloniaProperty property, object value)
            {
                if (value is BindingBase binding)
                {
                    target.Bind(property, binding);
                }
                else
                {
                    target.SetValue(property, value, BindingPriority.Template);
                }
            }
        }
    }
}
