using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class TouchDragThumbInstanceProvider : XmlNamespaceInfoProvider
        {
            public static readonly TouchDragThumbInstanceProvider Singleton = new();

            private TouchDragThumbInstanceProvider() : base(("ci", "DrareVel.Core.Assists", "DrareVel.Core"))
            {
            }
        }

        private static class TouchDragThumbTemplateClosure
        {
            /// <summary>
            /// Builds the TouchDragThumb template: a grip glyph centred in a border that takes
            /// pointer input over its whole area. The styles pick the glyph.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                var root = new Border();
                // Transparent rather than null, so the whole handle can be grabbed, not only the glyph.
                root.SetValue(Border.BackgroundProperty, Brushes.Transparent, BindingPriority.Template);

                var icon = new FluentIcon { Name = "FluentIcon" };
                nameScope.Register("FluentIcon", icon);
                root.Child = icon;
                icon.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center, BindingPriority.Template);
                icon.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                icon.SetValue(FluentIcon.FontSizeProperty, 16.0, BindingPriority.Template);

                return root;
            }
        }
    }
}
