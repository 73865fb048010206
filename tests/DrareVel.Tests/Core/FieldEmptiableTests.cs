/*
 * Headless tests that controls and resources from the app's theme resolve once a control is shown.
 * They check that the l-secondary class takes its brush from the app, that Field shows its label,
 * that Emptiable swaps in its default empty view, and that a converter and a notification data
 * template can be found as resources.
 */
using System.Linq;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Templates;
using Avalonia.Data.Converters;
using Avalonia.VisualTree;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.NotificationTemplates;
using Xunit;

namespace DrareVel.Tests;

public class FieldEmptiableTests
{
    [Fact]
    public void TheSecondaryLayerTakesItsTextBrushFromTheApp()
    {
        Headless.Run(() =>
        {
            var text = new TextBlock { Text = "次要", Classes = { "l-secondary" } };
            var window = new Window { Content = text };
            window.Show();

            // The brush is looked up for the window's actual theme variant, and the text must use
            // that same instance, not a copy.
            Assert.True(Application.Current!.TryGetResource("TextFillColorInformativeSecondaryBrush", window.ActualThemeVariant, out var brush));
            Assert.Same(brush, text.Foreground);
            window.Close();
        });
    }

    [Fact]
    public void FieldShowsItsLabelFromTheThemeTemplate()
    {
        Headless.Run(() =>
        {
            var field = new Field { Label = "名称", Content = new TextBox() };
            var window = new Window { Content = field };
            window.Show();

            var label = field.GetVisualDescendants().OfType<Label>().Single(l => l.Name == "LabelControl");
            Assert.Equal("名称", label.Content);
            Assert.True(label.IsVisible);
            // Field reports through pseudo-classes that it has a label and that it has no prefix.
            Assert.Contains(":has-label", field.Classes);
            Assert.DoesNotContain(":has-prefix", field.Classes);
            // With no prefix set, the prefix text block stays in the template but is hidden.
            Assert.False(field.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Name == "PrefixTextBlock").IsVisible);
            window.Close();
        });
    }

    [Fact]
    public void EmptiableSwapsInTheDefaultEmptyWhileItsContentIsEmpty()
    {
        Headless.Run(() =>
        {
            var emptiable = new Emptiable { Content = "内容" };
            var window = new Window { Content = emptiable };
            window.Show();
            var defaultEmpty = emptiable.GetVisualDescendants().OfType<Empty>().Single(e => e.Name == "DefaultEmpty");
            Assert.DoesNotContain(":empty", emptiable.Classes);
            Assert.False(defaultEmpty.IsVisible);

            // Setting an empty string counts as empty content here, the same as having no content.
            emptiable.Content = "";

            Assert.Contains(":empty", emptiable.Classes);
            Assert.True(defaultEmpty.IsVisible);
            // While empty, the main content presenter is hidden and only the default empty view
            // shows.
            Assert.False(emptiable.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Name == "MainContentPresenter").IsVisible);
            window.Close();
        });
    }

    [Fact]
    public void ThemeBaseConverterResolvesFromTheApp()
    {
        Headless.Run(() =>
        {
            // No window is shown here, because resolving the converter only needs the
            // application's resources.
            var converter = (IValueConverter)Application.Current!.FindResource("InvertBooleanConverter")!;
            Assert.Equal(false, converter.Convert(true, typeof(bool), null, CultureInfo.InvariantCulture));
        });
    }

    [Fact]
    public void TwoIconsMaskTemplateShowsTheNotificationText()
    {
        Headless.Run(() =>
        {
            // The template comes from the app's resources, so the data object is rendered through
            // the theme's notification template.
            var presenter = new ContentControl
            {
                ContentTemplate = (IDataTemplate)Application.Current!.FindResource("NotificationTwoIconsMaskTemplate")!,
                Content = new TwoIconsMaskTemplateData { Text = "上课" },
            };
            var window = new Window { Content = presenter };
            window.Show();

            Assert.Contains(presenter.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "上课");
            window.Close();
        });
    }
}
