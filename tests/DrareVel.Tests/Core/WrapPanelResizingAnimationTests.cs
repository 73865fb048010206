/*
 * Checks that a child moved by a wrap panel resize first shows an offset back toward its old place
 * and then slides to zero offset.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Threading;
using Xunit;

namespace DrareVel.Tests;

public class WrapPanelResizingAnimationTests
{
    [Fact]
    public void AChildMovedByAResizeSlidesFromItsOldPlace()
    {
        Headless.Run(() =>
        {
            // At a width of 200 only two 90-wide borders fit a row (180), so the third wraps; at
            // 300 all three fit (270).
            var panel = new WrapPanel { Classes = { "animated-resize" }, Width = 200 };
            for (var i = 0; i < 3; i++)
                panel.Children.Add(new Border { Width = 90, Height = 20 });
            var window = new Window { Content = panel, Width = 400 };
            window.Show();
            var third = panel.Children[2];

            // The third child moves from (0, 20) to (180, 0).
            panel.Width = 300;
            Dispatcher.UIThread.RunJobs();
            // The slide starts at old position minus new, (-180, 20); the ranges leave room for
            // the offset to have shrunk toward zero already.
            Assert.InRange(Translate(third).X, -180, -1);
            Assert.InRange(Translate(third).Y, 1, 20);

            Assert.True(Frames.Until(() => Translate(third).X == 0 && Translate(third).Y == 0));
            window.Close();
        });

        // The render transform may be a lone TranslateTransform or a group that holds exactly one.
        static TranslateTransform Translate(Control control) =>
            control.RenderTransform as TranslateTransform ?? ((TransformGroup)control.RenderTransform!).Children.OfType<TranslateTransform>().Single();
    }
}
