using System;
using Avalonia.Controls;
using Avalonia.Data;
using DrareVel.Core.Controls.IconSources;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private static class AdvancedImageIconTemplateClosure
        {
            /// <summary>
            /// The AdvancedImageIcon template: one Image showing the icon's Source, scaled
            /// uniformly into the icon's bounds.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var image = new Image();
                image.Bind(Image.SourceProperty, new TemplateBinding(AdvancedImageIcon.SourceProperty));
                return image;
            }
        }
    }
}
