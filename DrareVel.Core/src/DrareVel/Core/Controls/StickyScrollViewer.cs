using Avalonia.Controls;
using Avalonia.Controls.Metadata;
using Avalonia.Controls.Primitives;

namespace DrareVel.Core.Controls;

/// <summary>
/// Scrolls its content under a header that stays at the top. Has the :header-collapsed
/// pseudo-class while the content is scrolled under the header.
/// </summary>
[TemplatePart("PART_MainScrollViewer", typeof(ScrollViewer))]
[PseudoClasses(":header-collapsed")]
public class StickyScrollViewer : HeaderedContentControl
{
    private ScrollViewer? _scrollViewer;

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);
        if (_scrollViewer != null)
            _scrollViewer.ScrollChanged -= OnScrollChanged;
        _scrollViewer = e.NameScope.Find<ScrollViewer>("PART_MainScrollViewer");
        if (_scrollViewer != null)
            _scrollViewer.ScrollChanged += OnScrollChanged;
    }

    private void OnScrollChanged(object? sender, ScrollChangedEventArgs e) =>
        PseudoClasses.Set(":header-collapsed", _scrollViewer!.Offset.Y > 0);
}
