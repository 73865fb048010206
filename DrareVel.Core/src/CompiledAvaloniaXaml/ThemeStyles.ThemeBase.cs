using System;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using DrareVel.Core.Converters;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        // The image-mask, special-image and hyperlink-permission notification templates have no
        // entries yet: nothing looks up a key from them.
        public static ResourceDictionary CreateImageMaskTemplateInclude(IServiceProvider param) => new();

        public static ResourceDictionary CreateSpecialImageTemplateInclude(IServiceProvider param) => new();

        public static ResourceDictionary CreateHyperlinkPermTemplateInclude(IServiceProvider param) => new();

        private static class ThemeBaseClosure
        {
            public static object Build_1(IServiceProvider serviceProvider) => new BooleanToBooleanReConverter();

            public static object Build_2(IServiceProvider serviceProvider) => new InvertBooleanConverter();

            public static object Build_3(IServiceProvider serviceProvider) => new IntToFontWeightConverter();

            public static object Build_4(IServiceProvider serviceProvider) => new BooleanAndExpressionMultiConverter();

            public static object Build_5(IServiceProvider serviceProvider) => new IntToStringConverter();

            public static object Build_6(IServiceProvider serviceProvider) => new WeekIndexToWeekStringConverter();

            // The icon fonts are looked up by name among the installed fonts; where they are
            // missing, the glyphs show as placeholders.
            public static object Build_7(IServiceProvider serviceProvider) => new FontFamily("FluentIcons");

            public static object Build_8(IServiceProvider serviceProvider) => new FontFamily("LucideIcons");

            /// <summary>
            /// A ContentControl template that cross-fades from the old content to the new one
            /// whenever the content is switched.
            /// </summary>
            public static unsafe object Build_9(IServiceProvider serviceProvider)
            {
                return new ControlTemplate
                {
                    TargetType = typeof(ContentControl),
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                        (nint)(delegate*<IServiceProvider, object>)&BuildSwitcher, serviceProvider),
                };
            }

            private static object BuildSwitcher(IServiceProvider serviceProvider)
            {
                var switcher = new TransitioningContentControl();
                switcher.Bind(ContentControl.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                switcher.Bind(ContentControl.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
                return switcher;
            }
        }
    }
}
