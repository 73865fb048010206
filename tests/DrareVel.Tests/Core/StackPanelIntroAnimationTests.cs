/*
 * Checks that the children of an animated-intro stack panel start hidden, are each marked as
 * played, and end fully opaque.
 */
using Avalonia.Controls;
using DrareVel.Core.Behaviors;
using Xunit;

namespace DrareVel.Tests;

public class StackPanelIntroAnimationTests
{
    [Fact]
    public void ChildrenPlayTheIntroOnceShown()
    {
        Headless.Run(() =>
        {
            var first = new TextBlock { Text = "First" };
            var second = new TextBlock { Text = "Second" };
            var panel = new StackPanel { Classes = { "animated-intro" }, Children = { first, second } };
            var window = new Window { Content = panel };
            window.Show();
            // This is read right after Show, before any frame runs, so the second child must start
            // at opacity 0.
            Assert.Equal(0, second.Opacity);

            Assert.True(Frames.Until(() => StackPanelIntroAnimationBehavior.GetIsAnimationPlayed(first)
                                           && StackPanelIntroAnimationBehavior.GetIsAnimationPlayed(second)));
            Assert.True(Frames.Until(() => second.Opacity == 1));
            window.Close();
        });
    }
}
