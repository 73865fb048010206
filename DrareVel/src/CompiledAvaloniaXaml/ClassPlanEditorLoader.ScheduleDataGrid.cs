using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using DrareVel.Controls.EditMode;
using DrareVel.Controls.ScheduleDataGrid;
using DrareVel.Controls.TimeLine;
using DrareVel.Core.Converters;
using DrareVel.Shared.Models.Profile;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The class plan editor's week schedule: the control themes of ScheduleDataGrid, its day
    /// headers and its cells, built from the compiled templates of the nested builders.
    /// </summary>
    public partial class ClassPlanEditorLoader
    {
        private const string CreateClassPlanControlUri = "avares://DrareVel/src/add-ins/PresetGeneration/Controls/CreateClassPlanControl.axaml";

        /// <summary>
        /// Puts the control themes of the week schedule, the time line and the edit mode into the
        /// application's resources.
        /// </summary>
        public static void AddControlThemes(Application app)
        {
            IServiceProvider Root() => WithRootObject(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null!), app);

            app.Resources.Add(typeof(ScheduleDataGrid), BuildScheduleDataGridTheme(Root()));
            app.Resources.Add(typeof(ScheduleDataGridColHeaderControl), BuildScheduleDataGridColHeaderTheme(Root()));
            app.Resources.Add(typeof(ScheduleDataGridCellControl), BuildScheduleDataGridCellTheme(Root()));
            app.Resources.Add(typeof(TimeLineListControl), BuildTimeLineListControlTheme(Root()));
            app.Resources.Add(typeof(EditableComponentsListBox), BuildEditableComponentsListBoxTheme(Root()));
        }

        /// <summary>ScheduleDataGrid: week switcher, the week's grid and the empty states (LayoutBuilder.BuildRoot).</summary>
        public static unsafe ControlTheme BuildScheduleDataGridTheme(IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var theme = new ControlTheme(typeof(ScheduleDataGrid));
            context.PushParent(theme);
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                TargetType = typeof(ScheduleDataGrid),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&LayoutBuilder.BuildRoot, context)
            }));
            context.PopParent();
            return theme;
        }

        /// <summary>
        /// A day's header: the create button of CreateClassPlanControl.axaml, or, with a class plan
        /// (:has-class-plan), the plan's name, rotation and settings button (RootGridBuilder.BuildView).
        /// </summary>
        public static unsafe ControlTheme BuildScheduleDataGridColHeaderTheme(IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var theme = new ControlTheme(typeof(ScheduleDataGridColHeaderControl));
            context.PushParent(theme);
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                TargetType = typeof(ScheduleDataGridColHeaderControl),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&BuildCreateClassPlanControl, context)
            }));
            var withClassPlan = new Style(x => x.Nesting().Class(":has-class-plan"));
            withClassPlan.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                TargetType = typeof(ScheduleDataGridColHeaderControl),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&RootGridBuilder.BuildView, context)
            }));
            theme.Add(withClassPlan);
            context.PopParent();
            return theme;
        }

        /// <summary>
        /// A cell: the lesson's subject and the popup list of subjects (CellEditorBuilder). The
        /// theme's resources hold the SubjectIdToSubjectConverter that the template looks up.
        /// </summary>
        public static unsafe ControlTheme BuildScheduleDataGridCellTheme(IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var theme = new ControlTheme(typeof(ScheduleDataGridCellControl));
            theme.Resources.Add("SubjectIdToSubjectConverter", new CustomKeyDictionaryValueConverter<Guid, Subject>());
            context.PushParent(theme);
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                TargetType = typeof(ScheduleDataGridCellControl),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&CellEditorBuilder.BuildEditorContent, context)
            }));
            context.PopParent();

            // The classes that the cell template sets: the popup's panel, and a dimmed lesson
            // where it is disabled or its time point is hidden by default.
            var popupPanel = new Style(x => x.Nesting().Template().OfType<Border>().Class("popup-bg"));
            popupPanel.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("FlyoutPresenterBackground").ProvideValue(context)));
            popupPanel.Setters.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("FlyoutBorderThemeBrush").ProvideValue(context)));
            popupPanel.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1)));
            popupPanel.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(8)));
            popupPanel.Setters.Add(new Setter(Decorator.PaddingProperty, new Thickness(8)));
            theme.Add(popupPanel);
            foreach (var dimmedClass in new[] { "disabled", "hide-default" })
            {
                var dimmed = new Style(x => x.Nesting().Template().OfType<StackPanel>().Class(dimmedClass));
                dimmed.Setters.Add(new Setter(Visual.OpacityProperty, 0.5));
                theme.Add(dimmed);
            }
            return theme;
        }

        /// <summary>CreateClassPlanControl.axaml, with its create button registered as a template part.</summary>
        private static object BuildCreateClassPlanControl(IServiceProvider serviceProvider)
        {
            var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
            var root = (Control)AvaloniaXamlLoader.Load(new Uri(CreateClassPlanControlUri));
            nameScope.Register("PART_ButtonCreateClassPlan", NameScope.GetNameScope(root)!.Find("PART_ButtonCreateClassPlan")!);
            return root;
        }

        private partial class LayoutBuilder
        {
            /// <summary>Time column: the lesson's start and end.</summary>
            public static object Build_2(IServiceProvider serviceProvider)
            {
                var timeText = new TextBlock();
                timeText.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                timeText.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                timeText.SetValue(TextBlock.FontSizeProperty, 12d, BindingPriority.Template);
                var time = new MultiBinding { StringFormat = @"{0:hh\:mm}-{1:hh\:mm}" };
                time.Bindings.Add(new Binding("TimePoint.StartTime"));
                time.Bindings.Add(new Binding("TimePoint.EndTime"));
                timeText.Bind(TextBlock.TextProperty, time);
                return timeText;
            }

            /// <summary>Day columns, Monday (Build_3) to Sunday (Build_9): the day's lesson of the row.</summary>
            public static object Build_3(IServiceProvider serviceProvider) => DayCell(0);
            public static object Build_4(IServiceProvider serviceProvider) => DayCell(1);
            public static object Build_5(IServiceProvider serviceProvider) => DayCell(2);
            public static object Build_6(IServiceProvider serviceProvider) => DayCell(3);
            public static object Build_7(IServiceProvider serviceProvider) => DayCell(4);
            public static object Build_8(IServiceProvider serviceProvider) => DayCell(5);
            public static object Build_9(IServiceProvider serviceProvider) => DayCell(6);

            private static ScheduleDataGridCellControl DayCell(int dayIndex)
            {
                var cell = new ScheduleDataGridCellControl();
                cell.Bind(ScheduleDataGridCellControl.ClassInfoProperty, new Binding("Classes[" + dayIndex + "]"));
                return cell;
            }
        }

        private partial class CellEditorBuilder
        {
            /// <summary>Items panel of the subjects list: one subject a row.</summary>
            public static object Build_3(IServiceProvider serviceProvider) => new StackPanel();

            /// <summary>Item template of a subject (KeyValuePair&lt;Guid, Subject&gt;): its name.</summary>
            public static object Build_4(IServiceProvider serviceProvider)
            {
                var nameText = new TextBlock();
                nameText.SetValue(Layoutable.MarginProperty, new Thickness(12, 6), BindingPriority.Template);
                nameText.Bind(TextBlock.TextProperty, new Binding("Value.Name"));
                return nameText;
            }
        }
    }
}
