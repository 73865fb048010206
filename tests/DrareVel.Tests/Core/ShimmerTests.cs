/*
 * Checks that a shimmer hides its content and shows its placeholder border until the content is
 * marked loaded, then swaps the two.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.VisualTree;
using DrareVel.Core.Controls;
using Xunit;

namespace DrareVel.Tests;

public class ShimmerTests
{
    [Fact]
    public void ShowsTheContentOnlyOnceLoaded()
    {
        Headless.Run(() =>
        {
            var shimmer = new Shimmer { Content = new TextBlock { Text = "Loaded" } };
            var window = new Window { Content = shimmer };
            window.Show();
            var presenter = shimmer.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Name == "ContentPresenter");
            var border = shimmer.GetVisualDescendants().OfType<Border>().Single(b => b.Name == "PART_MainBorder");
            Assert.Equal(0, presenter.Opacity);
            Assert.True(border.IsVisible);

            // No frames are pumped after this, so full opacity and the hidden border must both
            // follow at once, not through an animation.
            shimmer.IsContentLoaded = true;
            Assert.Equal(1, presenter.Opacity);
            Assert.False(border.IsVisible);
            window.Close();
        });
    }
}
