using System;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private static class SlidingListBoxTemplates
        {
            /// <summary>
            /// All items share one place; the sliding styles show only the selected one.
            /// </summary>
            public static object BuildItemsPanel(IServiceProvider serviceProvider)
            {
                return new Panel();
            }

            /// <summary>
            /// The item template: a Border with ContentPresenter#ContentPresenter, which the
            /// selected and unselected styles animate.
            /// </summary>
            public static object BuildItemContainer(IServiceProvider serviceProvider)
            {
                var root = new Border();
                root.Bind(Border.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));
                root.Bind(Border.BorderBrushProperty, new TemplateBinding(TemplatedControl.BorderBrushProperty));
                root.Bind(Border.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty));
                root.Bind(Border.CornerRadiusProperty, new TemplateBinding(TemplatedControl.CornerRadiusProperty));

                // Only named, not registered: serviceProvider is the one the styles were made
                // with, shared by every item.
                var contentPresenter = CreateContentPresenter("ContentPresenter");
                root.Child = contentPresenter;
                return root;
            }
        }
    }
}
