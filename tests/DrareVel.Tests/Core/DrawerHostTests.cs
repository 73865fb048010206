/*
 * Headless tests of the DrawerHost and HighlightBox templates. Each test shows a control in a
 * window, finds a template part by name with Part, and checks the part's position or visibility
 * after a property change or a pointer press.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.VisualTree;
using DrareVel.Core.Controls;
using Xunit;

namespace DrareVel.Tests;

public class DrawerHostTests
{
    /// <summary>
    /// Matches on TemplatedParent as well as name, so parts of nested templates with the same name
    /// are skipped.
    /// </summary>
    private static T Part<T>(Control control, string name) where T : Control =>
        control.GetVisualDescendants().OfType<T>().Single(c => c.Name == name && c.TemplatedParent == control);

    // Until the host is loaded it has no :animated class, so the drawer moves without transitions.
    [Fact]
    public void IsDrawerOpenMovesTheDrawerInAndOut()
    {
        Headless.Run(() =>
        {
            var host = new DrawerHost { DrawerContent = new Border { Width = 200 } };
            var window = new Window { Content = host, Width = 600, Height = 400 };
            window.Show();
            var drawer = Part<Border>(host, "PART_DrawerContentBorder");
            // A closed drawer sits left of the host by its own 200 px width, so its left edge is
            // at -200.
            Assert.Equal(-200, Canvas.GetLeft(drawer));

            host.IsDrawerOpen = true;
            Assert.Equal(0, Canvas.GetLeft(drawer));

            host.IsDrawerOpen = false;
            Assert.Equal(-200, Canvas.GetLeft(drawer));
            window.Close();
        });
    }

    [Fact]
    public void PressingBesideAnOpenDrawerClosesIt()
    {
        Headless.Run(() =>
        {
            var host = new DrawerHost { DrawerContent = new Border { Width = 200 }, IsDrawerOpen = true };
            var window = new Window { Content = host, Width = 600, Height = 400 };
            window.Show();

            // The press at x = 400 lands outside the open drawer, which spans 0 to 200.
            window.MouseDown(new Point(400, 200), MouseButton.Left);
            Assert.False(host.IsDrawerOpen);
            // The headless mouse is shared by all tests: release the button it holds down.
            window.MouseUp(new Point(400, 200), MouseButton.Left);
            window.Close();
        });
    }

    [Fact]
    public void HighlightBoxShowsTheHighlightOnlyWhileIsHighlight()
    {
        Headless.Run(() =>
        {
            var box = new HighlightBox { Content = "A" };
            var window = new Window { Content = box };
            window.Show();
            var highlight = Part<Border>(box, "PART_HighlightBorder");
            Assert.False(highlight.IsVisible);

            box.IsHighlight = true;
            Assert.True(highlight.IsVisible);
            window.Close();
        });
    }
}
