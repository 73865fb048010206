/*
 * Builds Avalonia style collections in code for the HighlightBox, StickerControl and
 * StickyScrollViewer controls, with one Populate/Create pair per control. Each Create method makes
 * an empty Styles collection and passes it to the matching Populate method. Populate sets up a
 * XAML context tied to that control's markup resource and namespace info provider, adds styles
 * selected by control type whose Template setters point at build functions in the template closure
 * classes, and then attaches and completes the context's name scope. The control trees are not
 * built here: each ControlTemplate holds a factory that calls the closure's build function with
 * this context when the template is applied.
 */
using System;
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls.Chrome;
using Avalonia.Controls.Shapes;
using Avalonia.Markup.Xaml;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using System.Runtime.CompilerServices;
using Avalonia.Controls;
using Avalonia.Metadata;
using Avalonia.Utilities;
using Avalonia.Markup.Xaml.Converters;
using Avalonia.Platform;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.MarkupExtensions;
namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Appends one style for HighlightBox to the caller's collection with Add, so entries
        /// already in the collection are kept and stay ahead of it.
        /// </summary>
        public static unsafe void PopulateHighlightBoxStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // The context bundles the service provider, the HighlightBox namespace info provider
            // and the markup's resource URI as base address; the deferred template factory keeps a
            // reference to it, so it is used again after this method returns.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.HighlightBoxNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/HighlightBox.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The parent stack is pushed in the order styles, style, template setter, template and
            // popped in reverse, which leaves it empty at the end; any new nesting step needs a
            // matching PopParent to keep that balance.
            context.PushParent(styles);
            var style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.HighlightBox));
            // With ClipToBounds false, template content can draw past the HighlightBox's layout
            // bounds instead of being cut off at its edges.
            var clipToBoundsSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Visual.ClipToBoundsProperty, Value = false};
            style.Add(clipToBoundsSetter);
            var templateSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            var template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(template);
            // The static Build_1 method is passed as an unmanaged function pointer cast to nint
            // together with the context, so its visual tree is created when the template is
            // applied to a control, not at this point.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&HighlightBoxTemplateClosure.Build_1), context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            style.Add(templateSetter);
            context.PopParent();
            styles.Add(style);
            context.PopParent();
            global::Avalonia.StyledElement styledElement;
            // The name scope is attached only when the collection is also a StyledElement; in
            // either case the scope is completed below.
            if ((styledElement = (object)styles as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the scope closes it, so no more names can be registered in it after
            // population.
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new collection holding only the HighlightBox style, built by the Populate
        /// method above.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateHighlightBoxStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles styles;
            styles = new global::Avalonia.Styling.Styles();
            PopulateHighlightBoxStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Fills the collection with two StickerControl styles. Unlike the HighlightBox method, it
        /// makes no parent-stack calls on the context.
        /// </summary>
        public static unsafe void PopulateStickerControlStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.StickerControlNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/StickerControl.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            var selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.StickerControl));
            var style = new global::Avalonia.Styling.Style() {Selector = selector};
            // The default StickerControl template is built by Build_1 when it is applied.
            var templateSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickerControlTemplateClosure.Build_1), context)}};
            style.Add(templateSetter);
            styles.Add(style);
            // The selector matches a StickerControl that has an ancestor carrying the
            // :no-easter-eggs pseudo-class. For example, if a containing window has that
            // pseudo-class, every StickerControl inside it matches both this style and the plain
            // type style.
            var noEasterEggsSelector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(null, ":no-easter-eggs")), typeof(global::DrareVel.Core.Controls.StickerControl));
            var noEasterEggsStyle = new global::Avalonia.Styling.Style() {Selector = noEasterEggsSelector};
            var noEasterEggsTemplateSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickerControlTemplateClosure.Build_2), context)}};
            noEasterEggsStyle.Add(noEasterEggsTemplateSetter);
            // This style is added after the plain type style. Where both match, Avalonia applies
            // the later style, so Build_2 replaces Build_1 as the template.
            styles.Add(noEasterEggsStyle);
            global::Avalonia.StyledElement styledElement;
            if ((styledElement = (object)styles as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new collection holding the two StickerControl styles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateStickerControlStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles styles;
            styles = new global::Avalonia.Styling.Styles();
            PopulateStickerControlStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Builds one outer StickyScrollViewer style and attaches nested child styles to it. The
        /// children use Nesting, so they only apply to controls that already match the outer
        /// selector.
        /// </summary>
        public static unsafe void PopulateStickyScrollViewerStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.StickyScrollViewerNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/StickyScrollViewer.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            var selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.StickyScrollViewer));
            var style = new global::Avalonia.Styling.Style() {Selector = selector};
            var templateSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickyScrollViewerTemplateClosure.Build_1), context)}};
            style.Add(templateSetter);
            // The selector chain reads from the inside out: Nesting stands for the parent
            // StickyScrollViewer selector, and Template limits matches to elements inside that
            // control's template. The element must then be a ContentPresenter named PART_Header,
            // so both the type and the name have to match.
            var headerSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_Header");
            var headerStyle = new global::Avalonia.Styling.Style() {Selector = headerSelector};
            // Row 0 with a row span of 2, plus Top alignment, places the header across rows 0 and
            // 1 from the top. Its own height decides how far it reaches into row 1.
            var headerRowSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 0};
            headerStyle.Add(headerRowSetter);
            var headerRowSpanSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 2};
            headerStyle.Add(headerRowSpanSetter);
            var headerVerticalAlignmentSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Top};
            headerStyle.Add(headerVerticalAlignmentSetter);
            style.Add(headerStyle);
            var mainScrollViewerSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_MainScrollViewer");
            var mainScrollViewerStyle = new global::Avalonia.Styling.Style() {Selector = mainScrollViewerSelector};
            // Row 1 with span 1 puts the main scroll viewer in the second row, where the header
            // from the style above can overlap its top part.
            var mainScrollViewerRowSpanSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 1};
            mainScrollViewerStyle.Add(mainScrollViewerRowSpanSetter);
            var mainScrollViewerRowSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 1};
            mainScrollViewerStyle.Add(mainScrollViewerRowSetter);
            style.Add(mainScrollViewerStyle);
            var innerGridSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Grid)), "InnerGrid");
            var innerGridStyle = new global::Avalonia.Styling.Style() {Selector = innerGridSelector};
            style.Add(innerGridStyle);
            // Nesting plus Class with no Descendant step matches the StickyScrollViewer itself
            // when it carries the :header-collapsed pseudo-class. The styles nested inside it then
            // target parts of that control's template.
            var collapsedSelector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":header-collapsed");
            var collapsedStyle = new global::Avalonia.Styling.Style() {Selector = collapsedSelector};
            var collapsedHeaderSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_Header");
            var collapsedHeaderStyle = new global::Avalonia.Styling.Style() {Selector = collapsedHeaderSelector};
            collapsedStyle.Add(collapsedHeaderStyle);
            var collapsedMainScrollViewerSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_MainScrollViewer");
            var collapsedMainScrollViewerStyle = new global::Avalonia.Styling.Style() {Selector = collapsedMainScrollViewerSelector};
            var collapsedMainScrollViewerRowSpanSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 1};
            collapsedMainScrollViewerStyle.Add(collapsedMainScrollViewerRowSpanSetter);
            // While the control is collapsed, the main scroll viewer keeps the same row 1, span 1
            // placement as in the uncollapsed case.
            var collapsedMainScrollViewerRowSetter = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 1};
            collapsedMainScrollViewerStyle.Add(collapsedMainScrollViewerRowSetter);
            collapsedStyle.Add(collapsedMainScrollViewerStyle);
            var collapsedInnerGridSelector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Grid)), "InnerGrid");
            var collapsedInnerGridStyle = new global::Avalonia.Styling.Style() {Selector = collapsedInnerGridSelector};
            collapsedStyle.Add(collapsedInnerGridStyle);
            // The collapsed style is attached after the other child styles, so its setters win
            // over theirs for the same property whenever the pseudo-class is present.
            style.Add(collapsedStyle);
            // The outer style goes into the collection only after all of its child styles have
            // been attached to it.
            styles.Add(style);
            global::Avalonia.StyledElement styledElement;
            if ((styledElement = (object)styles as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new collection holding the single StickyScrollViewer style and its nested
        /// child styles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateStickyScrollViewerStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles styles;
            styles = new global::Avalonia.Styling.Styles();
            PopulateStickyScrollViewerStyles(serviceProvider, styles);
            return styles;
        }
    }
}
