/*
 * Tests a vertical drawer and an image icon in shown windows. ShowDrawer builds a collapsible
 * drawer 300 high inside a 600 by 500 window and settles it. The tests drive the drawer through
 * its header buttons, a window resize and a tap. They check its state and pseudo-classes with
 * AssertState and find template parts with Part.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.IconSources;
using Xunit;

namespace DrareVel.Tests;

public class VerticalDrawerTests
{
    private static (Window Window, VerticalDrawer Drawer) ShowDrawer()
    {
        var drawer = new VerticalDrawer { ContainerHeight = 300, AllowCollapse = true, DrawerContent = "Drawer" };
        var window = new Window { Width = 600, Height = 500, Content = drawer };
        window.Show();
        Settle(window);
        return (window, drawer);
    }

    /// <summary>
    /// Runs dispatcher jobs and layout twice, so work that the first layout pass queues, and the
    /// layout that work causes, finishes before anything is asserted.
    /// </summary>
    private static void Settle(Window window)
    {
        Dispatcher.UIThread.RunJobs();
        window.UpdateLayout();
        Dispatcher.UIThread.RunJobs();
        window.UpdateLayout();
    }

    private static void AssertState(VerticalDrawer drawer, VerticalDrawerOpenState state, string pseudoClass)
    {
        Assert.Equal(state, drawer.State);
        // Exactly one of the three state pseudo-classes must be set, and it must be the expected
        // one.
        Assert.Equal(new[] { pseudoClass }, drawer.Classes.Where(c => c is ":opened" or ":closed" or ":collapsed"));
    }

    /// <summary>
    /// Searches the visual tree, so the drawer must be shown and have its template applied first.
    /// </summary>
    private static T Part<T>(Visual drawer, string name) where T : Control =>
        drawer.GetVisualDescendants().OfType<T>().First(c => c.Name == name);

    [Fact]
    public void HeaderButtonsOpenCollapseAndCloseTheDrawer()
    {
        Headless.Run(() =>
        {
            var (window, drawer) = ShowDrawer();
            // Collapse, open and close, in template order.
            var buttons = drawer.GetVisualDescendants().OfType<Button>().ToArray();
            AssertState(drawer, VerticalDrawerOpenState.Closed, ":closed");

            // From the closed start the open button goes first, then collapse, then close;
            // commands run directly, with no pointer input or hit testing.
            buttons[1].Command!.Execute(null);
            AssertState(drawer, VerticalDrawerOpenState.Opened, ":opened");

            buttons[0].Command!.Execute(null);
            AssertState(drawer, VerticalDrawerOpenState.Collapsed, ":collapsed");

            buttons[2].Command!.Execute(null);
            AssertState(drawer, VerticalDrawerOpenState.Closed, ":closed");
            window.Close();
        });
    }

    [Fact]
    public void SheetWidthFollowsTheCanvas()
    {
        Headless.Run(() =>
        {
            var (window, drawer) = ShowDrawer();
            var sheet = Part<Panel>(drawer, "WorkingPanel");
            // The working panel spans the full window width: 600 at first, then 400 once the
            // window shrinks and layout settles.
            Assert.Equal(600, sheet.Bounds.Width);

            window.Width = 400;
            Settle(window);
            Assert.Equal(400, sheet.Bounds.Width);
            window.Close();
        });
    }

    [Fact]
    public void TappingOutsideTheOpenedSheetClosesIt()
    {
        Headless.Run(() =>
        {
            var (window, drawer) = ShowDrawer();
            drawer.Open();
            Settle(window);

            // In a window 500 high with a container 300 high, y 50 is near the top, a point the
            // test takes to be outside the opened sheet.
            window.MouseDown(new Point(300, 50), MouseButton.Left);
            window.MouseUp(new Point(300, 50), MouseButton.Left);
            Assert.Equal(VerticalDrawerOpenState.Closed, drawer.State);
            window.Close();
        });
    }

    [Fact]
    public void AdvancedImageIconShowsItsSource()
    {
        Headless.Run(() =>
        {
            // A 4 by 4 bitmap is enough, since only the identity of the source reaching the
            // template's single Image is checked.
            var bitmap = new WriteableBitmap(new PixelSize(4, 4), new Vector(96, 96), PixelFormat.Bgra8888, AlphaFormat.Premul);
            var icon = new AdvancedImageIcon { Source = bitmap };
            var window = new Window { Content = icon };
            window.Show();
            Assert.Same(bitmap, icon.GetVisualDescendants().OfType<Image>().Single().Source);
            window.Close();
        });
    }
}
