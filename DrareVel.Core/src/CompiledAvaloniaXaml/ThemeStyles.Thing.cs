/*
 * Builds a template made of a single TextBlock showing fixed text.
 */
using System;
using Avalonia.Controls;
using Avalonia.Data;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class ThingPopulator : XmlNamespaceInfoProvider
        {
            public static readonly ThingPopulator Singleton = new();

            private ThingPopulator()
            {
            }
        }

        private static class ThingTemplateClosure
        {
            public static object BuildTemplate(IServiceProvider serviceProvider)
            {
                var textBlock = new TextBlock();
                // Template priority lets a style or a local value on the block replace this text.
                textBlock.SetValue(TextBlock.TextProperty, "Templated Control", BindingPriority.Template);
                return textBlock;
            }
        }
    }
}
