using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Layout;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Core.Controls;
using Xunit;

namespace DrareVel.Tests;

public class AnimatedIconButtonTests
{
    [Fact]
    public void ExpandsToFullWidthWithItsLabelWhilePointerOver()
    {
        Headless.Run(() =>
        {
            var button = new AnimatedIconButton { Glyph = "\uE70F", Text = "Edit", TargetWidth = 20, FullWidth = 80 };
            var window = new Window { Content = button, Width = 300, Height = 100 };
            window.Show();
            // Hit testing reads the rendered scene: let one frame render before moving the pointer.
            Dispatcher.UIThread.RunJobs();
            AvaloniaHeadlessPlatform.ForceRenderTimerTick();
            var inner = button.GetVisualDescendants().OfType<Button>().Single(b => b.Name == "PART_Button");
            var canvas = inner.GetLogicalDescendants().OfType<Canvas>().Single(c => c.Name == "Canvas");
            var label = canvas.GetLogicalDescendants().OfType<TextBlock>().Single(t => t.Name == "TextElement");
            Assert.Equal(20, canvas.Width);
            Assert.Equal(0, label.Opacity);
            // Headless, every frame of the width transition hit-tests the pointer again, and
            // between frames that can miss the button: the canvas keeps its width still here.
            canvas.Transitions = null;

            // Base values: the styles' targets, before the width and opacity transitions run.
            window.MouseMove(inner.TranslatePoint(new Point(inner.Bounds.Width / 2, inner.Bounds.Height / 2), window)!.Value);
            Assert.Contains(":expanded", button.Classes);
            Assert.Equal(80, canvas.GetBaseValue(Layoutable.WidthProperty).Value);
            Assert.Equal(1, label.GetBaseValue(Visual.OpacityProperty).Value);

            window.MouseMove(new Point(290, 5));
            Assert.DoesNotContain(":expanded", button.Classes);
            window.Close();
        });
    }
}
