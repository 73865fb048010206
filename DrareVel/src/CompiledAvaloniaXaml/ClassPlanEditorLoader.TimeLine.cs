using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Data.Core;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Xaml.Interactivity;
using DrareVel.Controls.TimeLine;
using DrareVel.Core.Controls.Automation;
using DrareVel.Shared.Models.Profile;

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        /// <summary>
        /// The TimeLineListControl theme: the time points on a TimeLinePanel in a scroll viewer, each
        /// item templated by BuildTimeLineListItem with the time-type triggers as its behaviors.
        /// </summary>
        public static unsafe ControlTheme BuildTimeLineListControlTheme(IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);

            // This is the container theme for every time point. The timeType-separator and
            // timeType-actions classes below change its background.
            var itemTheme = new ControlTheme(typeof(ListBoxItem));
            itemTheme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)(delegate*<IServiceProvider, object>)&ContentBuilder.BuildTimeLineListItem, context)
            }));
            // The behaviors come from a template so that every container gets its own
            // BehaviorCollection. A behavior instance attaches to one object at a time.
            itemTheme.Setters.Add(new Setter(Interaction.BehaviorsProperty, new BehaviorCollectionTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<BehaviorCollection>((IntPtr)(delegate*<IServiceProvider, object>)&ContentBuilder.BuildTriggerBehaviors, context)
            }));
            // BuildTimePoint's block binds to this Background through its ListBoxItem ancestor, so
            // this setter and the class styles below color each point's block.
            itemTheme.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("CardBackgroundFillColorDefaultBrush")));
            // The item's border and adorner reach past the item.
            itemTheme.Setters.Add(new Setter(Visual.ClipToBoundsProperty, false));
            itemTheme.Add(new Style(x => x.Nesting().Class("timeType-separator"))
            {
                Setters = { new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("ControlStrongFillColorDisabledBrush")) }
            });
            itemTheme.Add(new Style(x => x.Nesting().Class("timeType-actions"))
            {
                Setters = { new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("AccentFillColorSecondaryBrush")) }
            });

            var theme = new ControlTheme(typeof(TimeLineListControl));
            theme.Setters.Add(new Setter(ItemsControl.ItemContainerThemeProperty, itemTheme));
            // A Func template builds a new TimeLinePanel every time it is used.
            theme.Setters.Add(new Setter(ItemsControl.ItemsPanelProperty, new FuncTemplate<Panel?>(() => new TimeLinePanel())));
            // FuncDataTemplate<TimeLayoutItem> matches only TimeLayoutItem items.
            theme.Setters.Add(new Setter(ItemsControl.ItemTemplateProperty, new FuncDataTemplate<TimeLayoutItem>((_, _) => BuildTimePoint())));
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new FuncControlTemplate<TimeLineListControl>((list, nameScope) =>
            {
                // The margin leaves room for the adorners, which reach 60 px past the first and
                // last points.
                var presenter = new ItemsPresenter { Name = "PART_ItemsPresenter", Margin = new Thickness(0, 60) };
                // The presenter takes the ItemsPanel set on the control rather than a fixed panel.
                presenter.Bind(ItemsPresenter.ItemsPanelProperty, new TemplateBinding(ItemsControl.ItemsPanelProperty));
                nameScope.Register("PART_ItemsPresenter", presenter);
                var scrollViewer = new ScrollViewer { Name = "PART_ScrollViewer", Content = presenter };
                nameScope.Register("PART_ScrollViewer", scrollViewer);
                return scrollViewer;
            })));
            return theme;
        }

        /// <summary>
        /// A time point's row: its start time, a stretch of the time line and a block as tall as
        /// its duration on the list's scale, filled with the item's (time-type) background.
        /// </summary>
        private static Control BuildTimePoint()
        {
            // The columns are 48 px for the start time, 12 px for the line, and the rest for the
            // block. The whole row is a fixed 360 px wide.
            var root = new Grid { Width = 360, Background = Brushes.Transparent, ColumnDefinitions = new ColumnDefinitions("48,12,*") };
            // The height is the duration in minutes times Scale. For example, 08:00 to 08:45 at
            // Scale 2 gives 45 × 2 = 90. An end before the start gives 0, and so does any input of
            // another type, such as an unresolved Scale.
            var height = new MultiBinding
            {
                Converter = new FuncMultiValueConverter<object?, double>(v => v is [TimeSpan start, TimeSpan end, double scale] ? Math.Max(0, (end - start).TotalMinutes * scale) : 0),
                Bindings =
                {
                    new Binding(nameof(TimeLayoutItem.StartTime)),
                    new Binding(nameof(TimeLayoutItem.EndTime)),
                    new Binding(nameof(TimeLineListControl.Scale)) { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(TimeLineListControl) } }
                }
            };
            root.Bind(Layoutable.HeightProperty, height);

            // The 8 px negative top margin lifts the time above the row's top edge, so it sits on
            // the boundary with the point before.
            var start = new TextBlock { FontSize = 12, VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(0, -8, 0, 0) };
            start.Bind(TextBlock.TextProperty, new Binding(nameof(TimeLayoutItem.StartTime)) { StringFormat = "{0:hh\\:mm}" });
            root.Children.Add(start);

            var line = new Border { Width = 2, HorizontalAlignment = HorizontalAlignment.Center };
            line.Bind(Border.BackgroundProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
            Grid.SetColumn(line, 1);
            root.Children.Add(line);

            // ClipToBounds keeps the name inside short blocks. The 1 px top border separates
            // consecutive points.
            var block = new Border { BorderThickness = new Thickness(0, 1, 0, 0), ClipToBounds = true };
            block.Bind(Border.BorderBrushProperty, new DynamicResourceExtension("CardStrokeColorDefaultBrush"));
            block.Bind(Border.BackgroundProperty, new Binding(nameof(TemplatedControl.Background)) { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(ListBoxItem) } });
            var name = new TextBlock { FontSize = 12, Margin = new Thickness(6, 1) };
            // TimeType is an int. TimeTypeNames maps it to the shown label.
            name.Bind(TextBlock.TextProperty, new Binding(nameof(TimeLayoutItem.TimeType)) { Converter = TimeTypeNames });
            block.Child = name;
            Grid.SetColumn(block, 2);
            root.Children.Add(block);
            return root;
        }

        /// <summary>
        /// This is true only for TimeType 3, which opens the actions popup in the adorner.
        /// </summary>
        private static readonly IValueConverter IsActionsPoint = new FuncValueConverter<int, bool>(t => t == 3);

        /// <summary>
        /// Values 0, 1 and 2 each have their own name. Every other value, 3 included, gets the last
        /// one.
        /// </summary>
        private static readonly IValueConverter TimeTypeNames =
            new FuncValueConverter<int, string>(t => t switch { 0 => "上课", 1 => "课间", 2 => "分割线", _ => "行动" });

        /// <summary>
        /// The TimeLineListItemExpandingAdornerControl template. The control lies over the
        /// selected point with 40 px to spare above and below: the point's outline fills the
        /// middle, the start and end handles sit on its edges and the times at their right.
        /// </summary>
        public static ControlTemplate BuildTimeLineListItemExpandingAdornerTemplate() => new()
        {
            Content = (Func<IServiceProvider, object>)(serviceProvider => new TemplateResult<Control>(BuildExpandingAdorner(out var nameScope), nameScope))
        };

        private static Control BuildExpandingAdorner(out INameScope nameScope)
        {
            nameScope = new NameScope();
            var root = new Panel();

            // The outline's 40 px top and bottom margins match the adorner's spare space, so the
            // outline covers exactly the selected point.
            var outline = new Border { Margin = new Thickness(0, 40), BorderThickness = new Thickness(2), CornerRadius = new CornerRadius(4) };
            outline.Bind(Border.BorderBrushProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
            root.Children.Add(outline);

            // The labels sit 14 px in from the adorner's top and bottom edges, inside the spare
            // bands, and 8 px from the right.
            root.Children.Add(TimeLabel("开始 {0:hh\\:mm}", nameof(TimeLayoutItem.StartTime), VerticalAlignment.Top));
            root.Children.Add(TimeLabel("结束 {0:hh\\:mm}", nameof(TimeLayoutItem.EndTime), VerticalAlignment.Bottom));
            // The handles are added after the labels, so they draw on top of them.
            root.Children.Add(Handle("PART_StartHandle", VerticalAlignment.Top, nameScope));
            root.Children.Add(Handle("PART_EndHandle", VerticalAlignment.Bottom, nameScope));

            // Room for the editors of a point's own settings, right of the time line from the
            // point's top down: an actions point's actions, in a popup so that they can reach past
            // the adorner.
            var extra = new StackPanel { Name = "PART_ExtraContent" };
            // Left 520 places the content right of the time line. Top 40 is the point's top edge,
            // because the adorner starts 40 px above the point.
            Canvas.SetLeft(extra, 520);
            Canvas.SetTop(extra, 40);
            // Registered under PART_ExtraContent so it can be found through the template's name
            // scope.
            nameScope.Register(extra.Name, extra);
            var actions = new ActionControl { Width = 300 };
            actions.Bind(ActionControl.ActionSetProperty, new Binding($"{nameof(TimeLineListItemExpandingAdornerControl.TimePoint)}.{nameof(TimeLayoutItem.ActionSet)}")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
            });
            var card = new Border { Child = actions, Padding = new Thickness(8), CornerRadius = new CornerRadius(4) };
            card.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush"));
            var popup = new Popup { Child = card, Placement = PlacementMode.BottomEdgeAlignedLeft };
            // The popup is open only while the templated point's TimeType is 3, and it follows
            // later changes to that type.
            popup.Bind(Popup.IsOpenProperty, new Binding($"{nameof(TimeLineListItemExpandingAdornerControl.TimePoint)}.{nameof(TimeLayoutItem.TimeType)}")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
                Converter = IsActionsPoint
            });
            extra.Children.Add(popup);
            root.Children.Add(new Canvas { Children = { extra } });
            return root;
        }

        private static Control TimeLabel(string format, string property, VerticalAlignment alignment)
        {
            var text = new TextBlock { FontSize = 12 };
            text.Bind(TextBlock.TextProperty, new Binding($"{nameof(TimeLineListItemExpandingAdornerControl.TimePoint)}.{property}")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
                StringFormat = format
            });
            var label = new Border
            {
                Child = text,
                VerticalAlignment = alignment,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 14, 8, 14),
                Padding = new Thickness(4, 1),
                CornerRadius = new CornerRadius(4)
            };
            label.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush"));
            return label;
        }

        // A grip on an edge of the point; dragging it moves that edge (hidden while read-only).
        private static Control Handle(string name, VerticalAlignment alignment, INameScope nameScope)
        {
            // A 36 px margin with a height of 8 centers each handle on the outline's edge at 40
            // px: 36 + 8 / 2 = 40.
            var handle = new Border
            {
                Name = name,
                Width = 48,
                Height = 8,
                CornerRadius = new CornerRadius(4),
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = alignment,
                Margin = new Thickness(0, 36),
                Cursor = new Cursor(StandardCursorType.SizeNorthSouth)
            };
            handle.Bind(Border.BackgroundProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
            // The handle is visible only while IsReadonly is false.
            handle.Bind(Visual.IsVisibleProperty, new TemplateBinding(TimeLineListItemExpandingAdornerControl.IsReadonlyProperty) { Converter = BoolConverters.Not });
            nameScope.Register(name, handle);
            return handle;
        }

        private partial class ContentBuilder
        {
            /// <summary>
            /// The "LineTimePointAdorner" content: a selected separator is marked by a line across
            /// the middle of its slot.
            /// </summary>
            public static object Build_19(IServiceProvider serviceProvider)
            {
                // The line is 3 px tall, centered vertically in the slot and inset 20 px on each
                // side.
                var line = new Border { Height = 3, Margin = new Thickness(20, 0), VerticalAlignment = VerticalAlignment.Center };
                line.Bind(Border.BackgroundProperty, new DynamicResourceExtension("AccentFillColorDefaultBrush"));
                return line;
            }
        }

        private static new partial class XamlIlHelpers
        {
            /// <summary>
            /// The setter unboxes its value as int, so assigning a value of any other type throws
            /// InvalidCastException.
            /// </summary>
            private static readonly ClrPropertyInfo TimeType = new(nameof(TimeLayoutItem.TimeType),
                o => ((TimeLayoutItem)o).TimeType, (o, v) => ((TimeLayoutItem)o).TimeType = (int)v!, typeof(int));

            /// <summary>The TimeType of a TimeLayoutItem.</summary>
            public static IPropertyInfo eml() => TimeType;
        }
    }
}
