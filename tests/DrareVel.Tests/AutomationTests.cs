/*
 * Headless UI tests of ActionControl, the editor for an ActionSet's list of action items. Each
 * test shows the control in a window through Show, which runs pending dispatcher jobs so the
 * templates and item cards exist. The tests then drive the control through its menu, its command,
 * key presses and simulated mouse input, and check the set's items and the visual tree.
 * AddFromMenu, Drag and Click each end by running dispatcher jobs, so the assertions after them
 * see the updated state. Every test closes its window at the end.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Controls.ActionSettingsControls;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.Automation;
using DrareVel.Core.Models.Automation;
using DrareVel.Models.Actions;
using DrareVel.Shared;
using DrareVel.Shared.Models.Automation;
using FluentAvalonia.UI.Controls;
using Xunit;

namespace DrareVel.Tests;

public class AutomationTests
{
    /// <summary>
    /// The three action ids the tests use. The three menu entries in the first test add them in
    /// this order.
    /// </summary>
    private const string Theme = "drarevel.action.theme", Setting = "drarevel.action.settings", Config = "drarevel.action.componentConfig";

    [Fact]
    public void AddingEachActionFromTheMenuAppendsItsItemAndShowsItsSettingsControl()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(new ActionSet());
            // A path lists the group first and the entry last, and a one-element path picks a
            // top-level entry.
            AddFromMenu(window, control, "外观", "切换主题");
            AddFromMenu(window, control, "修改应用设置");
            AddFromMenu(window, control, "外观", "切换组件配置");

            var items = control.ActionSet!.ActionItems;
            // Each menu call appends one item, in call order, and marks it as newly added.
            Assert.Equal(new[] { Theme, Setting, Config }, items.Select(i => i.Id));
            Assert.All(items, i => Assert.True(i.IsNewAdded));
            Assert.Equal(new[] { typeof(ThemeActionSettings), typeof(SettingsActionSettings), typeof(CurrentComponentConfigActionSettings) },
                items.Select(i => i.Settings!.GetType()));
            // One settings control per item, in card order, each matching the item's settings
            // type.
            Assert.Equal(new[] { typeof(ThemeActionSettingsControl), typeof(SettingsActionSettingsControl), typeof(CurrentComponentConfigActionSettingsControl) },
                SettingsControls(control).Select(c => c.GetType()));
            window.Close();
        });
    }

    [Fact]
    public void EditingTheSettingsControlsChangesTheItemsSettings()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(Set(Theme, Setting, Config));
            var controls = SettingsControls(control).ToList();
            // Index 2 in the theme combo box is expected to become Value 2 in ThemeActionSettings.
            controls[0].GetVisualDescendants().OfType<ComboBox>().Single().SelectedIndex = 2;
            // In the settings card, the first TextBox edits the setting name and the second edits
            // its value.
            var boxes = controls[1].GetVisualDescendants().OfType<TextBox>().ToList();
            boxes[0].Text = "Theme.Accent";
            boxes[1].Text = "#FF0000";
            var configs = controls[2].GetVisualDescendants().OfType<ComboBox>().Single();
            // The combo box lists the components service's ComponentConfigs, and index 0 is
            // expected to be "Default".
            configs.SelectedIndex = 0;

            var settings = control.ActionSet!.ActionItems.Select(i => i.Settings).ToList();
            Assert.Equal(2, ((ThemeActionSettings)settings[0]!).Value);
            Assert.Equal(("Theme.Accent", "#FF0000"), (((SettingsActionSettings)settings[1]!).Name, ((SettingsActionSettings)settings[1]!).Value));
            Assert.Equal(IAppHost.GetService<IComponentsService>().ComponentConfigs, configs.Items.Cast<string>());
            Assert.Equal("Default", ((CurrentComponentConfigActionSettings)settings[2]!).Value);
            window.Close();
        });
    }

    [Fact]
    public void DraggingAnItemAboveAnotherMovesItInTheSet()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(Set(Theme, Setting, Config));
            var cards = control.GetVisualDescendants().OfType<ActionItemControl>().ToList();
            // TranslatePoint gives the first card's top in the third card's coordinates, a
            // negative Y. Taking 10 more moves the pointer just above the first card, so the third
            // item should move to the front.
            Drag(window, cards[2], new Vector(0, cards[0].TranslatePoint(default, cards[2])!.Value.Y - 10));

            Assert.Equal(new[] { Config, Theme, Setting }, control.ActionSet!.ActionItems.Select(i => i.Id));
            window.Close();
        });
    }

    [Fact]
    public void ItemFollowsThePointerOnlyPastTheVerticalThreshold()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(Set(Theme, Setting));
            var card = control.GetVisualDescendants().OfType<ActionItemControl>().First();
            var container = card.GetVisualParent()!;
            // Start near the card's top right corner, the same press point that Drag uses.
            var start = card.TranslatePoint(new Point(card.Bounds.Width - 8, 8), window)!.Value;
            window.MouseDown(start, MouseButton.Left);
            // A 3 px vertical move is under the threshold, so even a 300 px horizontal move leaves
            // the container untransformed.
            window.MouseMove(start + new Vector(300, 3), RawInputModifiers.LeftMouseButton);
            Assert.Null(container.RenderTransform);

            // At 30 px down the container follows with a (0, 30) shift, and X stays 0 despite the
            // 300 px horizontal move.
            window.MouseMove(start + new Vector(300, 30), RawInputModifiers.LeftMouseButton);
            var shift = Assert.IsType<TranslateTransform>(container.RenderTransform);
            Assert.Equal((0, 30), (shift.X, shift.Y));
            // Releasing the button matters because the headless mouse state carries over into the
            // next tests.
            window.MouseUp(start, MouseButton.Left);
            window.Close();
        });
    }

    [Fact]
    public void PressesOnSettingsInputsStayWithThem()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(Set(Theme, Setting));
            var box = SettingsControls(control)[1].GetVisualDescendants().OfType<TextBox>().First();
            // Dragging 200 px up from inside a TextBox must not start a reorder, and the id order
            // is checked below.
            Drag(window, box, new Vector(0, -200));
            var themes = SettingsControls(control)[0].GetVisualDescendants().OfType<ComboBox>().Single();
            // A click on the theme combo box must still open its dropdown and not start a drag.
            Click(window, themes);

            Assert.Equal(new[] { Theme, Setting }, control.ActionSet!.ActionItems.Select(i => i.Id));
            Assert.True(themes.IsDropDownOpen);
            window.Close();
        });
    }

    [Fact]
    public void SettingTheActionSetMigratesItsItems()
    {
        Headless.Run(() =>
        {
            var set = JsonSerializer.Deserialize<ActionSet>(
                $$$"""{"ActionItems":[{"Id":"{{{Theme}}}","Settings":{"Value":2}},{"Id":"{{{Setting}}}"},{"Id":"x.gone","Settings":{"A":1}}]}""")!;
            var (window, control) = Show(set);

            var settings = set.ActionItems.Select(i => i.Settings).ToList();
            Assert.Equal(2, Assert.IsType<ThemeActionSettings>(settings[0]).Value);
            Assert.IsType<SettingsActionSettings>(settings[1]);
            // An action that is not registered keeps its settings and shows its id, without settings control.
            Assert.IsType<JsonElement>(settings[2]);
            var unknown = control.GetVisualDescendants().OfType<ActionItemControl>().Last();
            Assert.Equal("x.gone", unknown.GetVisualDescendants().OfType<IconText>().Single().Text);
            // Only the two registered actions get settings controls.
            Assert.Equal(2, SettingsControls(control).Count());

            control.ActionSet = null;
            window.Close();
        });
    }

    [Fact]
    public void MenuItemsSettingsSetterFillsTheNewSettings()
    {
        Headless.Run(() =>
        {
            var (window, control) = Show(new ActionSet());
            // Runs the add command directly with a menu item whose setter changes the freshly
            // created settings. The setter's Value 1 ends up on the added item.
            control.AddActionCommand.Execute(new ActionMenuTreeItem<ThemeActionSettings>
            {
                ActionItemId = Theme,
                ActionItemSettingsSetter = s => s.Value = 1
            });

            Assert.Equal(1, ((ThemeActionSettings)control.ActionSet!.ActionItems.Single().Settings!).Value);
            window.Close();
        });
    }

    /// <summary>
    /// Builds a set whose items carry only ids. Their settings are left for the control to create
    /// when the set is assigned.
    /// </summary>
    private static ActionSet Set(params string[] ids)
    {
        var set = new ActionSet();
        foreach (var id in ids)
            set.ActionItems.Add(new ActionItem { Id = id });
        return set;
    }

    /// <summary>
    /// After Show, RunJobs lets layout and templating finish, so the cards exist before a test
    /// queries the visual tree.
    /// </summary>
    private static (Window, ActionControl) Show(ActionSet set)
    {
        var control = new ActionControl { ActionSet = set };
        var window = new Window { Content = control, Width = 500, Height = 700 };
        window.Show();
        Dispatcher.UIThread.RunJobs();
        return (window, control);
    }

    /// <summary>
    /// Collects every UserControl inside the item cards, in card order. The tests rely on these
    /// being the settings controls, one per registered item.
    /// </summary>
    private static UserControl[] SettingsControls(ActionControl control) =>
        control.GetVisualDescendants().OfType<ActionItemControl>()
            .SelectMany(c => c.GetVisualDescendants().OfType<UserControl>()).ToArray();

    // Opens 添加行动 and runs the entry at the end of the path as the menu binds it; a group's submenu opens with the right arrow key.
    private static void AddFromMenu(Window window, ActionControl control, params string[] path)
    {
        // The add action button is found as the only Button in the control that has a flyout.
        var button = control.GetVisualDescendants().OfType<Button>().Single(b => b.Flyout != null);
        button.Flyout!.ShowAt(button);
        Dispatcher.UIThread.RunJobs();
        // All path elements except the last are groups, and the loop is skipped for a one-element
        // path.
        foreach (var group in path[..^1])
        {
            window.GetVisualDescendants().OfType<FAMenuFlyoutSubItem>().Single(s => s.Text == group).Focus();
            window.KeyPress(Key.Right, RawInputModifiers.None, PhysicalKey.ArrowRight, null);
            Dispatcher.UIThread.RunJobs();
        }
        var item = window.GetVisualDescendants().OfType<FAMenuFlyoutItem>().Single(i => i.Text == path[^1]);
        // Runs the entry's bound command with its bound parameter, instead of clicking the entry.
        item.Command!.Execute(item.CommandParameter);
        // The flyout is hidden before returning, so it does not stay open over later input.
        button.Flyout.Hide();
        Dispatcher.UIThread.RunJobs();
    }

    private static void Click(Window window, Control control)
    {
        // Hit testing reads the rendered scene: render the flyout before clicking into it.
        AvaloniaHeadlessPlatform.ForceRenderTimerTick();
        // The point 8 px inside the control's top-left corner falls on the control itself.
        var point = control.TranslatePoint(new Point(8, 8), window)!.Value;
        window.MouseDown(point, MouseButton.Left);
        window.MouseUp(point, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }

    // Presses near the control's top right corner and releases the pointer at the offset, through a few moves.
    private static void Drag(Window window, Control control, Vector offset)
    {
        var start = control.TranslatePoint(new Point(control.Bounds.Width - 8, 8), window)!.Value;
        window.MouseDown(start, MouseButton.Left);
        // Four equal steps, so an offset of (0, -200) moves the pointer to -50, -100, -150 and
        // then -200.
        for (var i = 1; i <= 4; i++)
            window.MouseMove(start + offset * i / 4, RawInputModifiers.LeftMouseButton);
        window.MouseUp(start + offset, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }
}
