/*
 * Tests the weekly schedule grid, its column-header forms and the time-rule editor. Some tests use
 * the profile settings window over the app's own profile, reached through ServiceProfile, and put
 * back what they add or change. Others build a private profile with Profile and show a bare grid
 * through Show, which passes that profile in through TestProfileService. Headers and Cells read
 * the rendered columns and cells, Part finds template parts, and Click presses buttons through
 * their automation peer. Columns run Monday first, so header and cache index 0 is Monday and index
 * 5 is Saturday.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Automation.Peers;
using Avalonia.Automation.Provider;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Controls;
using DrareVel.Controls.ScheduleDataGrid;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Shared;
using DrareVel.Shared.Models.Profile;
using DrareVel.Views;
using Xunit;

namespace DrareVel.Tests;

public class ScheduleDataGridTests
{
    /// <summary>
    /// Both OpenProfileSettings and Show select this day, and Profile counts rotation weeks from
    /// it.
    /// </summary>
    private static readonly DateTime Monday = new(2025, 9, 8);

    [Fact]
    public void NextWeekShowsTheNextWeeksDatesAndPlans()
    {
        Headless.Run(() =>
        {
            var (window, grid) = OpenProfileSettings();
            Click(Part<Button>(grid, "PART_ButtonNextWeek"));

            var headers = Headers(window);
            // After one step forward, the seven headers run from Monday + 7 to Monday + 13 in date
            // order.
            Assert.Equal(Enumerable.Range(0, 7).Select(i => Monday.AddDays(7 + i)), headers.Select(h => h.Date));
            Assert.Equal(new[] { "周一", "周二", "周三", "周四", "周五", null, null }, headers.Select(h => h.ClassPlan?.Name));
            Assert.Equal(3, grid.WeekIndex);
            window.Close();
        });
    }

    [Fact]
    public void ChoosingASubjectInACellChangesTheLessonInTheProfile()
    {
        Headless.Run(() =>
        {
            var (window, grid) = OpenProfileSettings();
            // Cache index 1 is the Tuesday column's plan; the cell of its first lesson is found by
            // identity through ClassInfo.
            var lesson = grid.ClassPlansCache[1]!.Classes[0];
            var before = lesson.SubjectId;
            var cell = Cells(window).First(c => c.ClassInfo == lesson);
            cell.RaiseEvent(new TappedEventArgs(InputElement.TappedEvent, null!));
            Dispatcher.UIThread.RunJobs();
            Assert.True(cell.IsEditPopupOpen);

            // The popup's child is a Border that holds the subject ListBox, whose items are the
            // profile's subject key-value pairs.
            var list = (ListBox)((Border)cell.GetVisualDescendants().OfType<Popup>().Single().Child!).Child!;
            var english = ServiceProfile.Subjects.Single(s => s.Value.Name == "英语");
            list.SelectedItem = english;
            // The choice is committed by tapping the list after its selection is set, which writes
            // the subject key and closes the popup.
            list.RaiseEvent(new TappedEventArgs(InputElement.TappedEvent, null!));
            Dispatcher.UIThread.RunJobs();

            Assert.Equal(english.Key, lesson.SubjectId);
            Assert.False(cell.IsEditPopupOpen);
            Assert.Contains("英语", cell.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text));
            // Puts the lesson's subject back so later tests see the shared profile as it was.
            lesson.SubjectId = before;
            window.Close();
        });
    }

    [Fact]
    public void CreatingAPlanFromAnEmptyDaysHeaderAddsItToTheProfileAndTheColumn()
    {
        Headless.Run(() =>
        {
            var (window, grid) = OpenProfileSettings();
            var saturday = Headers(window)[5];
            // Saturday's header, index 5, holds the create button, whose flyout is opened
            // directly.
            var createButton = Part<Button>(saturday, "PART_ButtonCreateClassPlan");
            createButton.Flyout!.ShowAt(createButton);
            Dispatcher.UIThread.RunJobs();
            var form = ((Control)((Flyout)createButton.Flyout).Content!);
            form.GetLogicalDescendants().OfType<TextBox>().Single().Text = "周六补课";
            Click(form.GetLogicalDescendants().OfType<Button>().Last());

            var plan = ServiceProfile.ClassPlans.Values.Single(p => p.Name == "周六补课");
            try
            {
                Assert.Same(plan, saturday.ClassPlan);
                Assert.Equal(DayOfWeek.Saturday, plan.TimeRule.WeekDay);
                Assert.Equal(6, plan.Classes.Count);
                // Grid rows are lesson positions and columns are days, so row 0, column 5 must
                // hold the new plan's first lesson.
                Assert.Same(plan.Classes[0], grid.WeekClassPlanRows[0].Classes[5]);
                Assert.False(createButton.Flyout.IsOpen);
            }
            finally
            {
                // Removed by key in finally, so a failed assertion still leaves the shared profile
                // without the test plan.
                ServiceProfile.ClassPlans.Remove(ServiceProfile.ClassPlans.Single(p => p.Value == plan).Key);
                window.Close();
            }
        });
    }

    [Fact]
    public void ThePlansInformationRenamesItAndSetsItsRotationAndWeekday()
    {
        Headless.Run(() =>
        {
            var (profile, plan) = Profile();
            var (window, _) = Show(profile);
            var form = OpenClassPlanInformation(Headers(window)[0]);
            // The form's combo boxes are weekday, rotation length and rotation week, in that
            // order. Length index 1 is a two-week rotation and week index 1 is its first week,
            // which gives the (1, 2) asserted below.
            form.GetLogicalDescendants().OfType<TextBox>().Single().Text = "周一单周";
            var lists = form.GetLogicalDescendants().OfType<ComboBox>().ToList();
            lists[1].SelectedIndex = 1;
            lists[2].SelectedIndex = 1;
            Dispatcher.UIThread.RunJobs();

            Assert.Equal(("周一单周", 1, 2), (plan.Name, plan.TimeRule.WeekCountDiv, plan.TimeRule.WeekCountDivTotal));
            // Header texts may be built from inlines, so their inline text is preferred over Text.
            var shown = Headers(window)[0].GetVisualDescendants().OfType<TextBlock>().Where(t => t.IsEffectivelyVisible).Select(t => t.Inlines?.Text ?? t.Text);
            Assert.Contains("周一单周", shown);
            Assert.Contains("1/2周", shown);

            // Weekday index 2 is Wednesday, counting Monday as 0, so the plan moves from the first
            // column to the third.
            lists[0].SelectedIndex = 2;
            Dispatcher.UIThread.RunJobs();
            Assert.Equal(new ClassPlan?[] { null, null, plan }, Headers(window).Take(3).Select(h => h.ClassPlan));
            window.Close();
        });
    }

    [Fact]
    public void ClearingThePlansEnabledBoxTakesItOutOfItsDay()
    {
        Headless.Run(() =>
        {
            var (profile, _) = Profile();
            var (window, grid) = Show(profile);
            var form = OpenClassPlanInformation(Headers(window)[0]);
            // The form's only check box is the plan's enabled switch; clearing it removes the plan
            // both from rule lookup and from the grid's Monday column.
            form.GetLogicalDescendants().OfType<CheckBox>().Single().IsChecked = false;
            Dispatcher.UIThread.RunJobs();

            Assert.Null(ClassPlanRules.GetClassPlan(profile, Monday));
            Assert.Null(grid.ClassPlansCache[0]);
            window.Close();
        });
    }

    [Fact]
    public void AnEmptyNameTakesTheSuggestedName()
    {
        var (profile, _) = Profile();
        // The header view model works without a window; Reset points it at a date, here Saturday,
        // Monday + 5.
        var form = new ScheduleDataGridColHeaderViewModel { Profile = profile };
        form.Reset(Monday.AddDays(5));
        // No name is entered, so the created plan takes the name suggested for Saturday.
        Assert.Equal("周六", form.CreateClassPlan(profile.TimeLayouts.Keys.Single()).Name);
    }

    [Fact]
    public void ANewPlanCopiesTheLessonsOfTheChosenPlan()
    {
        var (profile, mondayPlan) = Profile();
        var form = new ScheduleDataGridColHeaderViewModel { Profile = profile };
        form.Reset(Monday.AddDays(5));
        // Copying gives the new plan the chosen plan's subjects in new lesson objects, as the next
        // two assertions check.
        form.CopyFromClassPlan = true;
        form.CopyClassPlanSource = profile.ClassPlans.Keys.Single();

        var plan = form.CreateClassPlan(profile.TimeLayouts.Keys.Single());
        Assert.Equal(mondayPlan.Classes.Select(c => c.SubjectId), plan.Classes.Select(c => c.SubjectId));
        Assert.NotSame(mondayPlan.Classes[0], plan.Classes[0]);
    }

    [Fact]
    public void ColumnsShowThePlanOfTheirRotationWeek()
    {
        Headless.Run(() =>
        {
            var (profile, mondayPlan) = Profile();
            // The plan applies in week 1 of a two-week rotation; with counting started on this
            // Monday, the shown week is week 1 and Monday + 7 falls in week 2.
            mondayPlan.TimeRule.WeekCountDiv = 1;
            mondayPlan.TimeRule.WeekCountDivTotal = 2;
            var (window, grid) = Show(profile);

            Assert.Same(mondayPlan, grid.ClassPlansCache[0]);
            grid.SelectedDate = Monday.AddDays(7);
            Assert.Null(grid.ClassPlansCache[0]);
            Assert.Empty(grid.WeekClassPlanRows);
            window.Close();
        });
    }

    [Fact]
    public void ReadonlyScheduleOpensNoSubjectListAndHidesTheCreateButton()
    {
        Headless.Run(() =>
        {
            var (window, grid) = Show(Profile().Profile);
            grid.IsReadonly = true;
            Dispatcher.UIThread.RunJobs();

            // A non-empty lesson cell is picked, so a closed popup shows that read-only mode
            // blocks editing, not that the cell had nothing to edit.
            var cell = Cells(window).First(c => c.ClassInfo is { IsEmpty: false });
            cell.RaiseEvent(new TappedEventArgs(InputElement.TappedEvent, null!));
            Assert.False(cell.IsEditPopupOpen);
            // Tuesday, index 1, has no plan in this profile, so its header is one where creating a
            // plan applies.
            Assert.False(Part<Button>(Headers(window)[1], "PART_ButtonCreateClassPlan").IsVisible);
            window.Close();
        });
    }

    [Fact]
    public void EmptyProfileShowsTheHintToCreateATimeLayoutFirst()
    {
        Headless.Run(() =>
        {
            // A new Profile has no time layouts, so the layout-first hint must show and the
            // empty-schedule hint must not.
            var (window, _) = Show(new Profile());
            var shown = window.GetVisualDescendants().OfType<TextBlock>().Where(t => t.IsEffectivelyVisible).Select(t => t.Text);
            Assert.Contains("您需要先设置时间表才能创建课表", shown);
            Assert.DoesNotContain("这里还没有课表，不妨先点击上方的【新课表】按钮创建课表吧", shown);
            window.Close();
        });
    }

    [Fact]
    public void GoingToTheTimeLayoutsSwitchesTheProfileWindowToItsPage()
    {
        Headless.Run(() =>
        {
            var window = new ProfileSettingsWindow();
            window.Show();
            // Navigation runs through the app-wide URI command rather than the window, yet the
            // open window must switch its selected tab.
            Core.Commands.UriNavigationCommands.UriNavigationCommand.Execute("drarevel://app/profile/timelayouts");
            Assert.Equal("时间表", ((TabItem)window.FindControl<TabControl>("TabControlPages")!.SelectedItem!).Header);
            window.Close();
        });
    }

    [Fact]
    public void TimeRuleEditorWritesTheWeekdayAndTheRotationWeek()
    {
        Headless.Run(() =>
        {
            var rule = new TimeRule { WeekDay = DayOfWeek.Monday };
            var editor = new TimeRuleEditControl { TimeRule = rule };
            var lists = editor.GetLogicalDescendants().OfType<ComboBox>().ToList();
            // The rotation-week list sits in a container that stays hidden until a rotation length
            // is chosen.
            Assert.False(((Control)lists[2].Parent!).IsVisible);

            lists[0].SelectedIndex = 5;
            lists[1].SelectedIndex = 1;
            lists[2].SelectedIndex = 2;
            // Weekday index 5 is Saturday, length index 1 is two weeks and week index 2 is the
            // second week, which gives (Saturday, 2, 2).
            Assert.Equal((DayOfWeek.Saturday, 2, 2), (rule.WeekDay, rule.WeekCountDiv, rule.WeekCountDivTotal));
            Assert.True(((Control)lists[2].Parent!).IsVisible);
        });
    }

    /// <summary>
    /// The app's profile service, used by every test in the session, so changes made to its profile
    /// last across tests.
    /// </summary>
    private static Profile ServiceProfile => IAppHost.GetService<IProfileService>().Profile;

    private static (ProfileSettingsWindow, ScheduleDataGrid) OpenProfileSettings()
    {
        var window = new ProfileSettingsWindow();
        window.Show();
        Dispatcher.UIThread.RunJobs();
        var grid = window.GetVisualDescendants().OfType<ScheduleDataGrid>().Single();
        // Selecting the date after Show and then running jobs lets the grid rebuild for that week
        // before the test reads it.
        grid.SelectedDate = Monday;
        Dispatcher.UIThread.RunJobs();
        return (window, grid);
    }

    // Clicks the header's 课表信息… button; returns the form of its flyout.
    private static Control OpenClassPlanInformation(ScheduleDataGridColHeaderControl header)
    {
        var button = Part<Button>(header, "PART_ButtonOpenClassPlanSettings");
        Click(button);
        // Click has already run jobs, so the flyout must be open by now.
        Assert.True(button.Flyout!.IsOpen);
        return (Control)((Flyout)button.Flyout).Content!;
    }

    private static (Window, ScheduleDataGrid) Show(Profile profile)
    {
        // The grid reads this private profile through TestProfileService and leaves the app's own
        // profile untouched.
        var grid = new ScheduleDataGrid { ProfileService = new TestProfileService(profile), SelectedDate = Monday };
        var window = new Window { Content = grid, Width = 1000, Height = 600 };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, grid);
    }

    // As a click does: the Click event, then the button's command.
    private static void Click(Button button)
    {
        ((IInvokeProvider)ControlAutomationPeer.CreatePeerForElement(button)).Invoke();
        // Jobs run after the invoke, so flyouts and popups opened by the click are in place when
        // the caller checks them.
        Dispatcher.UIThread.RunJobs();
    }

    private static T Part<T>(TemplatedControl control, string name) where T : Control =>
        control.GetVisualDescendants().OfType<T>().Single(c => c.Name == name);

    private static List<ScheduleDataGridColHeaderControl> Headers(Window window) =>
        window.GetVisualDescendants().OfType<ScheduleDataGridColHeaderControl>().OrderBy(h => h.Date).ToList();

    private static IEnumerable<ScheduleDataGridCellControl> Cells(Window window) =>
        window.GetVisualDescendants().OfType<ScheduleDataGridCellControl>();

    // A profile with one time layout of two lessons and a break, and a Monday plan on it.
    private static (Profile Profile, ClassPlan MondayPlan) Profile()
    {
        var profile = new Profile { WeekCountStartDate = Monday };
        // New Guids on each call keep subject, layout and plan keys distinct between profiles.
        var math = Guid.NewGuid();
        var physics = Guid.NewGuid();
        profile.Subjects.Add(math, new Subject { Name = "数学" });
        profile.Subjects.Add(physics, new Subject { Name = "物理" });
        var layout = new TimeLayout { Name = "时间表" };
        foreach (var type in new[] { 0, 1, 0 })
            layout.Layouts.Add(new TimeLayoutItem { TimeType = type });
        var layoutId = Guid.NewGuid();
        profile.TimeLayouts.Add(layoutId, layout);
        // The plan holds both the layout's key and the layout object itself.
        var plan = new ClassPlan { Name = "周一", TimeLayoutId = layoutId, TimeLayout = layout, TimeRule = new TimeRule { WeekDay = DayOfWeek.Monday } };
        plan.Classes.Add(new ClassInfo { SubjectId = math });
        plan.Classes.Add(new ClassInfo { SubjectId = physics });
        profile.ClassPlans.Add(Guid.NewGuid(), plan);
        return (profile, plan);
    }

    private class TestProfileService(Profile profile) : IProfileService
    {
        public Profile Profile { get; } = profile;
    }
}
