/*
 * UI tests for the time line list control, run headless. Some tests open the profile settings
 * window on its second tab and work on the first time layout of the IProfileService profile;
 * others host a bare TimeLineListControl of made-up points in a plain window. Each step changes a
 * property, then flushes the dispatcher with RunJobs so bindings, classes and adorners catch up
 * before containers or the selected item's adorner are inspected. A selection must exist before
 * any adorner lookup, and tests that edit the shared profile put it back before closing.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Controls.TimeLine;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Controls.Automation;
using DrareVel.Shared;
using DrareVel.Shared.Models.Profile;
using DrareVel.Views;
using Xunit;

namespace DrareVel.Tests;

public class TimeLineTests
{
    [Fact]
    public void DeleteButtonRemovesTheSelectedPointFromTheProfilesTimeLayout()
    {
        Headless.Run(() =>
        {
            var (window, list, layout) = OpenTimeLayoutsPage();
            // The point at index 2 is kept so the finally block can put it back at the same place.
            var point = layout[2];
            var count = layout.Count;
            try
            {
                list.SelectedIndex = 2;
                Dispatcher.UIThread.RunJobs();
                var button = DeleteButton(list);
                button.Command!.Execute(button.CommandParameter);

                // Exactly one point is gone, and it is the one that was selected.
                Assert.Equal(count - 1, layout.Count);
                Assert.DoesNotContain(point, layout);
            }
            finally
            {
                // The profile is shared by all tests.
                if (!layout.Contains(point))
                    layout.Insert(2, point);
                window.Close();
            }
        });
    }

    [Fact]
    public void ASelectedActionsPointShowsTheActionControlOfItsActionSet()
    {
        Headless.Run(() =>
        {
            var (window, list, layout) = OpenTimeLayoutsPage();

            // First throws unless the shipped profile holds points with TimeType 3 and 0, so this
            // test depends on that data.
            list.SelectedItem = layout.First(p => p.TimeType == 3);
            Dispatcher.UIThread.RunJobs();
            var actions = Assert.Single(window.GetVisualDescendants().OfType<ActionControl>());
            Assert.Same(((TimeLayoutItem)list.SelectedItem!).ActionSet, actions.ActionSet);

            list.SelectedItem = layout.First(p => p.TimeType == 0);
            Dispatcher.UIThread.RunJobs();
            Assert.Empty(window.GetVisualDescendants().OfType<ActionControl>());
            window.Close();
        });
    }

    [Fact]
    public void DeleteRemovesNothingWithoutASelection()
    {
        Headless.Run(() =>
        {
            var (window, _, layout) = OpenTimeLayoutsPage();
            var count = layout.Count;
            // The static command runs with a null parameter on a freshly opened page, and the
            // count must not change.
            ProfileSettingsWindow.RemoveSelectedTimeLayoutItemCommand.Execute(null);
            Assert.Equal(count, layout.Count);
            window.Close();
        });
    }

    [Fact]
    public void PointsLieAtTheirStartTimeOnTheScale()
    {
        Headless.Run(() =>
        {
            // 2 px a minute: an hour's gap after the first point.
            var (window, list) = Show(Point(8, 9), Point(10, 10.5));
            // Tops are measured from the first point's start: 8:00 gives 0, and 10:00 is 120
            // minutes later, so 240. Heights are 60 minutes times 2 = 120 and 30 minutes times 2 =
            // 60.
            Assert.Equal(new double[] { 0, 240 }, list.GetRealizedContainers().Select(c => c.Bounds.Top));
            Assert.Equal(new double[] { 120, 60 }, list.GetRealizedContainers().Select(c => c.Bounds.Height));
            window.Close();
        });
    }

    [Fact]
    public void TimeTypeClassesFollowTheTimeType()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Point(8, 9));
            var point = (TimeLayoutItem)list.Items[0]!;
            var item = list.GetRealizedContainers().Single();
            // Sets the type, flushes the dispatcher, and returns the item's timeType classes
            // joined by spaces, or an empty string if none is set.
            string Classes(int timeType)
            {
                point.TimeType = timeType;
                Dispatcher.UIThread.RunJobs();
                return string.Join(" ", item.Classes.Where(c => c.StartsWith("timeType")));
            }

            // Stepping through 2, 3, 1 on one item also checks that each earlier class is dropped,
            // not just that the new one is added.
            Assert.Equal("timeType-separator", Classes(2));
            Assert.Equal("timeType-actions", Classes(3));
            Assert.Equal("", Classes(1));
            window.Close();
        });
    }

    [Fact]
    public void DeleteButtonAndHandlesAreHiddenWhileReadonly()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Point(8, 9));
            list.SelectedIndex = 0;
            Dispatcher.UIThread.RunJobs();
            // Readonly is set only after selecting, so the adorner with the button and handles
            // already exists when visibility is checked; IsEffectivelyVisible also takes hidden
            // ancestors into account.
            list.IsReadonly = true;
            Dispatcher.UIThread.RunJobs();

            Assert.False(DeleteButton(list).IsEffectivelyVisible);
            Assert.All(Handles(list), h => Assert.False(h.IsEffectivelyVisible));
            window.Close();
        });
    }

    [Fact]
    public void SelectedSeparatorGetsTheLineAdornerAndOtherTypesTheExpandingOne()
    {
        Headless.Run(() =>
        {
            var separator = Point(8, 9);
            separator.TimeType = 2;
            var (window, list) = Show(separator);
            list.SelectedIndex = 0;
            Dispatcher.UIThread.RunJobs();
            Assert.Empty(Adorner(list).GetVisualDescendants().OfType<TimeLineListItemExpandingAdornerControl>());

            // The type changes while the item stays selected, so the adorner must swap in the
            // expanding control without a new selection.
            separator.TimeType = 0;
            Dispatcher.UIThread.RunJobs();
            Assert.Same(separator, Adorner(list).GetVisualDescendants().OfType<TimeLineListItemExpandingAdornerControl>().Single().TimePoint);
            window.Close();
        });
    }

    [Theory]
    [InlineData(true, 9.5)]
    [InlineData(false, 9)]
    public void DraggingTheEndHandleMovesTheJoinedNeighbourOnlyWhileSticky(bool sticky, double neighbourStart)
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Point(8, 9), Point(9, 10));
            list.IsSticky = sticky;
            list.SelectedIndex = 0;
            Dispatcher.UIThread.RunJobs();

            // 60 px at 2 px a minute: half an hour later.
            var handle = Handles(list)[1];
            // The press lands 4 px below the handle's top and centred across it, and is converted
            // to window coordinates for the headless mouse.
            var from = handle.TranslatePoint(new Point(handle.Bounds.Width / 2, 4), window)!.Value;
            window.MouseDown(from, MouseButton.Left);
            window.MouseMove(from + new Point(0, 60));
            window.MouseUp(from + new Point(0, 60), MouseButton.Left);

            var points = list.Items.Cast<TimeLayoutItem>().ToList();
            Assert.Equal(TimeSpan.FromHours(9.5), points[0].EndTime);
            // With sticky on, the start of the point joined at 9:00 moves along with the end; with
            // it off, that start stays at 9:00.
            Assert.Equal(TimeSpan.FromHours(neighbourStart), points[1].StartTime);
            window.Close();
        });
    }

    // The profile window on its 时间表 page, with the shipped profile's first time layout.
    private static (Window, TimeLineListControl, ObservableCollection<TimeLayoutItem>) OpenTimeLayoutsPage()
    {
        var window = new ProfileSettingsWindow();
        window.Show();
        window.FindControl<TabControl>("TabControlPages")!.SelectedIndex = 1;
        Dispatcher.UIThread.RunJobs();
        var list = window.GetVisualDescendants().OfType<TimeLineListControl>().Single();
        // The tests read and edit this collection directly and expect the page's commands to
        // change it, so it is the shared profile data that other tests see too.
        return (window, list, IAppHost.GetService<IProfileService>().Profile.TimeLayouts.Values.First().Layouts);
    }

    private static TimeLayoutItem Point(double start, double end) =>
        new() { StartTime = TimeSpan.FromHours(start), EndTime = TimeSpan.FromHours(end) };

    private static (Window, TimeLineListControl) Show(params TimeLayoutItem[] points)
    {
        // Scale 2 gives 2 px per minute. A 600 px window leaves room for every point these tests
        // use, whose span is at most 8:00 to 10:30, that is 300 px.
        var list = new TimeLineListControl { ItemsSource = new ObservableCollection<TimeLayoutItem>(points), Scale = 2 };
        var window = new Window { Content = list, Height = 600 };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, list);
    }

    // The adorner over the selected item (the item template's root border carries it).
    private static Control Adorner(TimeLineListControl list) =>
        AdornerLayer.GetAdorner((Visual)list.ContainerFromIndex(list.SelectedIndex)!.GetVisualChildren().Single())!;

    private static Button DeleteButton(TimeLineListControl list) =>
        Adorner(list).GetVisualDescendants().OfType<Button>().Single();

    /// <summary>
    /// Handles are found by their template part names, and the drag test takes index 1 as the end
    /// handle, relying on visual tree order.
    /// </summary>
    private static Control[] Handles(TimeLineListControl list) =>
        Adorner(list).GetVisualDescendants().OfType<Control>().Where(c => c.Name is "PART_StartHandle" or "PART_EndHandle").ToArray();
}
