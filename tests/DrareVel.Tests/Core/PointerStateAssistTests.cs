/*
 * Checks that the touch-mode flag tracks the kind of the latest pointer input: a touch start sets
 * it and a later mouse move clears it.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using DrareVel.Core.Assists;
using Xunit;

namespace DrareVel.Tests;

public class PointerStateAssistTests
{
    [Fact]
    public void TouchModeFollowsTheLastPointerInput()
    {
        Headless.Run(() =>
        {
            var item = new MenuItem { Header = "Item" };
            var window = new Window { Content = new Menu { ItemsSource = new[] { item } } };
            window.Show();

            // The flag is read on the menu item inside the window, not on the window that receives
            // the input.
            window.TouchBegin(new Point(5, 5));
            Assert.True(PointerStateAssist.GetIsTouchMode(item));

            window.MouseMove(new Point(6, 6));
            Assert.False(PointerStateAssist.GetIsTouchMode(item));
            window.Close();
        });
    }
}
