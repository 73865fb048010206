/*
 * Checks a list box with the sliding class after its selection moves from the first item to the
 * second: only the selected item's content ends up visible.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.VisualTree;
using Xunit;

namespace DrareVel.Tests;

public class SlidingListBoxTests
{
    [Fact]
    public void OnlyTheSelectedItemShows()
    {
        Headless.Run(() =>
        {
            var list = new ListBox { Classes = { "sliding" }, ItemsSource = new[] { "One", "Two" }, SelectedIndex = 0 };
            var window = new Window { Content = list };
            window.Show();
            list.SelectedIndex = 1;

            // Realized containers are taken to be in item order, so index 0 holds the first item's
            // presenter and index 1 the second's.
            var presenters = list.GetRealizedContainers()
                .Select(item => item.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Name == "ContentPresenter"))
                .ToList();
            Assert.True(Frames.Until(() => presenters[0].Opacity == 0 && presenters[1].Opacity == 1));
            window.Close();
        });
    }
}
