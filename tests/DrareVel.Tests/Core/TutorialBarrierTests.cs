/*
 * Tests the string converter on TutorialBarrier.ExcludedTags and the press-and-release behaviour
 * of a tab strip that uses the app's TabStripStyle theme with the toggle class.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Styling;
using DrareVel.Core.Controls.Tutorial;
using Xunit;

namespace DrareVel.Tests;

public class TutorialBarrierTests
{
    [Fact]
    public void ExcludedTagsParseFromCommaSeparatedString()
    {
        // The converter is looked up through TypeDescriptor, so the test uses whatever converter
        // the property declares.
        var converter = TypeDescriptor.GetProperties(typeof(TutorialBarrier))[nameof(TutorialBarrier.ExcludedTags)]!.Converter;

        var tags = converter.ConvertFrom(null, CultureInfo.InvariantCulture, "a.open,b.complete");

        Assert.Equal(new[] { "a.open", "b.complete" }, Assert.IsAssignableFrom<System.Collections.Generic.IEnumerable<string>>(tags));
    }

    [Fact]
    public void ToggleTabStripHasPointerDownWhilePressedAndSelectsNextOnRelease()
    {
        Headless.Run(() =>
        {
            var strip = new TabStrip
            {
                Theme = (ControlTheme)Application.Current!.FindResource("TabStripStyle")!,
                Classes = { "toggle" },
                ItemsSource = new[] { "Day", "Week" },
                SelectedIndex = 1
            };
            var window = new Window { Content = strip };
            window.Show();
            // MouseDown and MouseUp take window coordinates, so the strip's centre is translated
            // from the strip's own space into the window's.
            var centre = strip.TranslatePoint(new Point(strip.Bounds.Width / 2, strip.Bounds.Height / 2), window)!.Value;

            window.MouseDown(centre, MouseButton.Left);
            Assert.Contains(":pointerdown", strip.Classes);
            window.MouseUp(centre, MouseButton.Left);

            Assert.DoesNotContain(":pointerdown", strip.Classes);
            // With two items and index 1 selected, the next item wraps round to index 0.
            Assert.Equal(0, strip.SelectedIndex);
            window.Close();
        });
    }
}
