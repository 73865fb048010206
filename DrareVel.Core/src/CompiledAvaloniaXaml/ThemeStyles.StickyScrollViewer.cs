using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class StickyScrollViewerNamespaceInfoProvider : XmlNamespaceInfoProvider
        {
            public static readonly StickyScrollViewerNamespaceInfoProvider Singleton = new();

            private StickyScrollViewerNamespaceInfoProvider()
            {
            }
        }

        private static class StickyScrollViewerTemplateClosure
        {
            /// <summary>
            /// Builds the StickyScrollViewer template: the header lies over the top of the scroll
            /// viewer, whose content starts with a gap of the header's height. The styles place
            /// both parts in InnerGrid's rows.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                var grid = new Grid { Name = "InnerGrid" };
                nameScope.Register("InnerGrid", grid);
                // Row 0 is Auto and holds only the header, which spans into the star row, so it
                // takes no height and the header overlays the scroll viewer.
                grid.RowDefinitions = new RowDefinitions("Auto,*");

                var scrollViewer = new ScrollViewer { Name = "PART_MainScrollViewer" };
                nameScope.Register("PART_MainScrollViewer", scrollViewer);
                grid.Children.Add(scrollViewer);

                var header = new ContentPresenter { Name = "PART_Header" };
                nameScope.Register("PART_Header", header);
                grid.Children.Add(header);
                header.Bind(ContentPresenter.ContentProperty, new TemplateBinding(HeaderedContentControl.HeaderProperty));
                header.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(HeaderedContentControl.HeaderTemplateProperty));
                header.Bind(ContentPresenter.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));

                var scrollContent = new StackPanel();
                scrollViewer.Content = scrollContent;
                // The gap keeps the start of the content below the header until it is scrolled.
                var headerGap = new Control();
                scrollContent.Children.Add(headerGap);
                headerGap.Bind(Layoutable.HeightProperty, new Binding("Bounds.Height") { Source = header });

                var contentPresenter = new ContentPresenter { Name = "PART_ContentPresenter" };
                nameScope.Register("PART_ContentPresenter", contentPresenter);
                scrollContent.Children.Add(contentPresenter);
                contentPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                contentPresenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
                contentPresenter.Bind(ContentPresenter.PaddingProperty, new TemplateBinding(TemplatedControl.PaddingProperty));

                return grid;
            }
        }
    }
}
