/*
 * Tests of LessonsListBox, the strip of a class plan's time points, and of
 * ClassPlanRules.GetClassPlan, which picks a profile's plan for a date. Some tests show the real
 * MainWindow with the app host's shared profile, move the view model's Date, and restore any
 * profile change in a finally block. Other tests build a small profile with Profile and Plan.
 * Shown encodes the strip as comma-joined initials, and Items returns the lesson control of each
 * realized container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.LessonsControls;
using DrareVel.Shared;
using DrareVel.Shared.Models.Profile;
using DrareVel.ViewModels;
using DrareVel.Views;
using Xunit;

namespace DrareVel.Tests;

public class LessonsTests
{
    /// <summary>
    /// All dates are offsets from this Monday: AddDays(6) is a Sunday and AddDays(7) is the next
    /// Monday.
    /// </summary>
    private static readonly DateTime Monday = new(2025, 9, 1);

    [Fact]
    public void MainWindowListsTodaysTimePointsWithSubjectInitials()
    {
        Headless.Run(() =>
        {
            var (window, list) = ShowMainWindow(Monday.AddDays(7));

            // The shipped profile's Monday: 6 lessons, 4 breaks (no subject), a separator and an actions point.
            Assert.Equal("语,,数,,英,,物,|,化,,生,", Shown(list));
            window.Close();
        });
    }

    [Fact]
    public void MainWindowFollowsPlansAddedToTheProfileAndTheirEnabledState()
    {
        Headless.Run(() =>
        {
            // A Sunday, which no plan in the shared profile covers, as the null check below shows.
            var (window, list) = ShowMainWindow(Monday.AddDays(6));
            var profile = IAppHost.GetService<IProfileService>().Profile;
            var id = Guid.NewGuid();
            try
            {
                Assert.Null(list.ClassPlan);
                var plan = profile.ClassPlans.Values.First();
                // Reuses the first plan's layout and classes under a Sunday rule, so the new plan
                // matches the shown date.
                profile.ClassPlans.Add(id, new ClassPlan { TimeLayout = plan.TimeLayout, Classes = plan.Classes, TimeRule = { WeekDay = DayOfWeek.Sunday } });
                // Running the queued jobs lets the list react to the profile change before the
                // check.
                Dispatcher.UIThread.RunJobs();
                Assert.Same(profile.ClassPlans[id], list.ClassPlan);

                profile.ClassPlans[id].IsEnabled = false;
                Dispatcher.UIThread.RunJobs();
                Assert.Null(list.ClassPlan);
            }
            finally
            {
                // The profile is shared with other tests, so the added plan is removed even when
                // an assertion fails.
                profile.ClassPlans.Remove(id);
                window.Close();
            }
        });
    }

    [Fact]
    public void RemovingALessonPointShiftsTheFollowingLessonsToTheNextClasses()
    {
        Headless.Run(() =>
        {
            var (window, list) = ShowMainWindow(Monday.AddDays(7));
            var layout = list.ClassPlan!.TimeLayout!.Layouts;
            var point = layout[2];
            try
            {
                // Index 2 is the lesson showing 数. Classes are assigned to lesson points in order,
                // so 数 moves to the next lesson, each later subject shifts one place, and 生 has no
                // point left.
                layout.RemoveAt(2);
                Dispatcher.UIThread.RunJobs();
                Assert.Equal("语,,,数,,英,|,物,,化,", Shown(list));
            }
            finally
            {
                // The removed point goes back at the same index, which restores the shared
                // profile.
                layout.Insert(2, point);
                window.Close();
            }
        });
    }

    [Fact]
    public void ClassPlanRuleMatchesTheWeekday()
    {
        var profile = Profile(Plan(DayOfWeek.Monday), Plan(DayOfWeek.Tuesday));
        // Monday plus one day is a Tuesday, so the second plan matches.
        Assert.Same(profile.ClassPlans.Values.ElementAt(1), ClassPlanRules.GetClassPlan(profile, Monday.AddDays(1)));
        // No plan has a Wednesday rule, so the result is null.
        Assert.Null(ClassPlanRules.GetClassPlan(profile, Monday.AddDays(2)));
    }

    [Fact]
    public void ClassPlanRuleMatchesTheRotationWeek()
    {
        // Weeks are counted from the Monday of the start date's week.
        var profile = Profile(Plan(DayOfWeek.Monday, div: 1, total: 2), Plan(DayOfWeek.Monday, div: 2, total: 2));
        // The start date is a Thursday, so counting starts from Monday itself as week 1, giving
        // div 1. Plus 7 days is week 2, and plus 14 days is week 1 again, with a total of 2.
        profile.WeekCountStartDate = Monday.AddDays(3);
        var plans = profile.ClassPlans.Values.ToList();
        Assert.Same(plans[0], ClassPlanRules.GetClassPlan(profile, Monday));
        Assert.Same(plans[1], ClassPlanRules.GetClassPlan(profile, Monday.AddDays(7)));
        Assert.Same(plans[0], ClassPlanRules.GetClassPlan(profile, Monday.AddDays(14)));
    }

    [Fact]
    public void ClassPlanRuleSkipsADisabledPlan()
    {
        // The disabled first plan is passed over even though its weekday matches.
        var profile = Profile(Plan(DayOfWeek.Monday, enabled: false), Plan(DayOfWeek.Monday));
        Assert.Same(profile.ClassPlans.Values.ElementAt(1), ClassPlanRules.GetClassPlan(profile, Monday));
    }

    [Fact]
    public void ChangedClassTurnsOnTheHighlight()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Plan(DayOfWeek.Monday, lessons: 2));
            // Marks the second lesson as changed, so only the second card should be highlighted.
            list.ClassPlan!.Classes[1].IsChangedClass = true;
            Dispatcher.UIThread.RunJobs();

            var highlights = Items(list).Select(c => c.GetVisualDescendants().OfType<HighlightBox>().Single().IsHighlight);
            Assert.Equal(new[] { false, true }, highlights);
            window.Close();
        });
    }

    [Fact]
    public void SelectedTimePointShowsTheExpandedLessonControl()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Plan(DayOfWeek.Monday, lessons: 2));
            // Lesson 1 starts at 8:00 + 60 min, so the expanded control should show 09:00-09:40.
            list.SelectedIndex = 1;
            Dispatcher.UIThread.RunJobs();

            var controls = Items(list).ToList();
            Assert.IsType<LessonControlMinimized>(controls[0]);
            var expanded = Assert.IsType<LessonControlExpanded>(controls[1]);
            Assert.Equal(new[] { "物理", "09:00-09:40" }, expanded.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Inlines?.Text ?? t.Text));
            window.Close();
        });
    }

    [Fact]
    public void TimePointsBeforeTheSelectedOneFade()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Plan(DayOfWeek.Monday, lessons: 3));
            list.SelectedIndex = 1;
            Dispatcher.UIThread.RunJobs();

            // Opacity is read from each item's ContentControl ancestor. Only the item before the
            // selected one fades to 0.5.
            Assert.Equal(new[] { 0.5, 1, 1 }, Items(list).Select(c => c.FindAncestorOfType<ContentControl>()!.Opacity));
            window.Close();
        });
    }

    [Fact]
    public void ScheduleSpacingScalesTheSpaceAroundALesson()
    {
        Headless.Run(() =>
        {
            var (window, list) = Show(Plan(DayOfWeek.Monday, lessons: 1));
            // With ScheduleSpacing 2, the test expects every spacer around the lesson to be 20 px
            // wide.
            list.LessonControlSettings = new LessonControlSettings { ScheduleSpacing = 2 };
            Dispatcher.UIThread.RunJobs();

            var spacers = Items(list).Single().GetVisualDescendants().OfType<LayoutTransformControl>();
            Assert.All(spacers, s => Assert.Equal(20, s.Bounds.Width));
            window.Close();
        });
    }

    /// <summary>
    /// A random id that both Profile's physics subject and every class from Plan use, so the two
    /// always match within a run.
    /// </summary>
    private static readonly Guid Physics = Guid.NewGuid();

    private static (Window, LessonsListBox) Show(ClassPlan plan)
    {
        var list = new LessonsListBox { ClassPlan = plan };
        // Subjects are attached to the list, so lesson controls can resolve a SubjectId to a name
        // and an initial.
        LessonControlBase.SetSubjects(list, Profile().Subjects);
        var window = new Window { Content = list };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, list);
    }

    private static (Window, LessonsListBox) ShowMainWindow(DateTime date)
    {
        var window = new MainWindow();
        ((MainViewModel)window.DataContext!).Date = date;
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, window.GetVisualDescendants().OfType<LessonsListBox>().Single());
    }

    // The initials shown for each time point of the strip, | for a separator.
    private static string Shown(LessonsListBox list) => string.Join(",", Items(list).Select(c => c switch
    {
        LessonControlSeparator => "|",
        LessonControlMinimized m => m.GetVisualDescendants().OfType<TextBlock>().Single().Text,
        _ => "?"
    }));

    // The lesson control of each time point of the strip.
    private static IEnumerable<LessonControlBase> Items(LessonsListBox list) =>
        list.GetRealizedContainers().Select(c => c.GetVisualDescendants().OfType<LessonControlBase>().Single());

    /// <summary>
    /// Week counting starts at Monday, and the plans get fresh ids in argument order.
    /// </summary>
    private static Profile Profile(params ClassPlan[] plans)
    {
        var profile = new Profile { WeekCountStartDate = Monday };
        profile.Subjects.Add(Physics, new Subject { Name = "物理", Initial = "物" });
        foreach (var plan in plans)
            profile.ClassPlans.Add(Guid.NewGuid(), plan);
        return profile;
    }

    // A plan of n lessons of 40 minutes from 08:00, with 20-minute breaks, all physics.
    private static ClassPlan Plan(DayOfWeek day, int div = 0, int total = 0, bool enabled = true, int lessons = 0)
    {
        var layout = new TimeLayout();
        // TimeRule is filled through a nested object initializer on the plan's existing rule.
        var plan = new ClassPlan { TimeLayout = layout, IsEnabled = enabled, TimeRule = { WeekDay = day, WeekCountDiv = div, WeekCountDivTotal = total } };
        // With the default of 0 lessons, the layout and classes stay empty, which is enough for
        // the rule tests.
        for (var i = 0; i < lessons; i++)
        {
            var start = TimeSpan.FromHours(8) + TimeSpan.FromMinutes(60 * i);
            layout.Layouts.Add(new TimeLayoutItem { StartTime = start, EndTime = start + TimeSpan.FromMinutes(40) });
            plan.Classes.Add(new ClassInfo { SubjectId = Physics });
        }
        return plan;
    }
}
