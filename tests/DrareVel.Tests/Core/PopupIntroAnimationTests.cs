/*
 * Opens a popup in a shown window and checks that its host fades in. The host's presenter opacity
 * is below 1 right after opening and reaches 1 later.
 */
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Xunit;

namespace DrareVel.Tests;

public class PopupIntroAnimationTests
{
    [Fact]
    public void APopupFadesInAsItOpens()
    {
        Headless.Run(() =>
        {
            var popup = new Popup { Child = new Border { Width = 50, Height = 50 } };
            var window = new Window { Content = new Panel { Children = { popup } } };
            window.Show();
            popup.IsOpen = true;
            Dispatcher.UIThread.RunJobs();
            // The first ancestor that is either a PopupRoot or an OverlayPopupHost is taken,
            // whichever of the two hosts the popup.
            var host = popup.Child!.GetVisualAncestors().OfType<ContentControl>().First(a => a is PopupRoot or OverlayPopupHost);
            Assert.True(host.Presenter!.Opacity < 1);

            Assert.True(Frames.Until(() => host.Presenter.Opacity == 1));
            window.Close();
        });
    }
}
