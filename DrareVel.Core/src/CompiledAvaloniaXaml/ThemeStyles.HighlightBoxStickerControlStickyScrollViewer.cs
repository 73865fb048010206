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
        /// Fills the given Styles collection in place with the HighlightBox style; the collection
        /// must not be null. Calling it twice on the same collection adds the style twice.
        /// </summary>
        public static unsafe void PopulateHighlightBoxStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles ____)
        {
            global::System.IServiceProvider parentServiceProvider = serviceProvider;
            // The avares URI is the base for resolving relative resources in the templates; the
            // namespace provider resolves XAML prefixes for the deferred template builders.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(parentServiceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.HighlightBoxNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/HighlightBox.axaml");
            context.RootObject = ____;
            context.IntermediateRoot = ____;
            var __meta0 = ____ as global::Avalonia.Styling.Styles;
            var __ra0 = __meta0 as global::Avalonia.Styling.Styles;
            // Each PushParent is matched by a PopParent after the child is complete, so the parent
            // stack is empty again before the name scope is set.
            context.PushParent(__ra0);
            var __meta00 = __ra0 as global::Avalonia.Styling.Styles;
            var __rb = new global::Avalonia.Styling.Style();
            var __meta01 = __rb as global::Avalonia.Styling.Style;
            var __ra01 = __meta01 as global::Avalonia.Styling.Style;
            context.PushParent(__ra01);
            // Applies to every HighlightBox, since the selector has no class or name.
            __ra01.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.HighlightBox));
            // ClipToBounds false lets the highlight draw outside the control's own bounds instead
            // of being cut off at its edge.
            var __rc = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Visual.ClipToBoundsProperty, Value = false};
            ((global::Avalonia.Styling.StyleBase)__ra01).Add(__rc);
            var __rd = new global::Avalonia.Styling.Setter();
            var __meta02 = __rd as global::Avalonia.Styling.Setter;
            var __ra02 = __meta02 as global::Avalonia.Styling.Setter;
            context.PushParent(__ra02);
            __ra02.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            var __re = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            var __meta03 = __re as global::Avalonia.Markup.Xaml.Templates.ControlTemplate;
            var __ra03 = __meta03 as global::Avalonia.Markup.Xaml.Templates.ControlTemplate;
            context.PushParent(__ra03);
            // The template body is built lazily through Build_1 each time a HighlightBox applies
            // the template, not here, so errors in the template show up only when a control first
            // uses it.
            __ra03.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&HighlightBoxTemplateClosure.Build_1), context);
            context.PopParent();
            __ra02.Value = __re;
            context.PopParent();
            ((global::Avalonia.Styling.StyleBase)__ra01).Add(__rd);
            context.PopParent();
            __meta00.Add(__rb);
            context.PopParent();
            global::Avalonia.StyledElement __styledElement;
            // A Styles collection is not a StyledElement, so this branch is skipped when the root
            // is Styles; it runs only if a StyledElement subclass is passed in.
            if ((__styledElement = (object)__meta0 as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, context.AvaloniaNameScope);
            }
            // Completing the name scope stops further names being registered in it; anything
            // registered after this throws.
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new Styles collection and fills it; equal to calling
        /// PopulateHighlightBoxStyles on an empty collection.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateHighlightBoxStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __;
            __ = new global::Avalonia.Styling.Styles();
            PopulateHighlightBoxStyles(serviceProvider, __);
            return __;
        }
        /// <summary>
        /// Adds two StickerControl styles in a fixed order: the default look first, then the
        /// alternate look used under ":no-easter-eggs". Reversing the order changes which template
        /// applies when both match.
        /// </summary>
        public static unsafe void PopulateStickerControlStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles ____)
        {
            global::System.IServiceProvider parentServiceProvider = serviceProvider;
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(parentServiceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.StickerControlNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/StickerControl.axaml");
            context.RootObject = ____;
            context.IntermediateRoot = ____;
            var __a = ____ as global::Avalonia.Styling.Styles;
            var __b = ____ as global::Avalonia.Styling.Styles;
            var __c = ____ as global::Avalonia.Styling.Styles;
            var __ra0 = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.StickerControl));
            var __d = new global::Avalonia.Styling.Style() {Selector = __ra0};
            var __e = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickerControlTemplateClosure.Build_1), context)}};
            ((global::Avalonia.Styling.StyleBase)__d).Add(__e);
            __c.Add(__d);
            // Selector matches a StickerControl nested anywhere below an element carrying the
            // ":no-easter-eggs" class. It is added after the plain StickerControl style, so when
            // both match, this later Template setter is the one that applies.
            var __rb = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(null, ":no-easter-eggs")), typeof(global::DrareVel.Core.Controls.StickerControl));
            var __f = new global::Avalonia.Styling.Style() {Selector = __rb};
            var __g = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickerControlTemplateClosure.Build_2), context)}};
            ((global::Avalonia.Styling.StyleBase)__f).Add(__g);
            __b.Add(__f);
            global::Avalonia.StyledElement __styledElement;
            if ((__styledElement = (object)__a as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new collection holding both StickerControl styles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateStickerControlStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __;
            __ = new global::Avalonia.Styling.Styles();
            PopulateStickerControlStyles(serviceProvider, __);
            return __;
        }
        /// <summary>
        /// Builds one StickyScrollViewer style whose nested styles set the grid layout of the
        /// template parts, then adds it to the collection as the last step.
        /// </summary>
        public static unsafe void PopulateStickyScrollViewerStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles ____)
        {
            global::System.IServiceProvider parentServiceProvider = serviceProvider;
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(parentServiceProvider, new object[] { global::CompiledAvaloniaXaml.ThemeStyles.StickyScrollViewerNamespaceInfoProvider.Singleton }, "avares://DrareVel.Core/Controls/StickyScrollViewer.axaml");
            context.RootObject = ____;
            context.IntermediateRoot = ____;
            var __a = ____ as global::Avalonia.Styling.Styles;
            var __b = ____ as global::Avalonia.Styling.Styles;
            var __c = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.StickyScrollViewer));
            var __rc = new global::Avalonia.Styling.Style() {Selector = __c};
            var __meta02 = __rc as global::Avalonia.Styling.Style;
            var __ra02 = __meta02 as global::Avalonia.Styling.Style;
            var __rd = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&StickyScrollViewerTemplateClosure.Build_1), context)}};
            ((global::Avalonia.Styling.StyleBase)__ra02).Add(__rd);
            // Selects the ContentPresenter named "PART_Header" inside this control's own template.
            // The name must match the element in the template built by
            // StickyScrollViewerTemplateClosure.Build_1, or the rule silently matches nothing.
            var __re = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_Header");
            var __rf = new global::Avalonia.Styling.Style() {Selector = __re};
            var __meta03 = __rf as global::Avalonia.Styling.Style;
            var __ra03 = __meta03 as global::Avalonia.Styling.Style;
            // Header starts in row 0 and spans 2 rows, so it overlaps row 1 where the main scroll
            // viewer sits; with VerticalAlignment Top it stays pinned above the scrolled content
            // instead of stretching over it.
            var __rg = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 0};
            ((global::Avalonia.Styling.StyleBase)__ra03).Add(__rg);
            var __rh = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 2};
            ((global::Avalonia.Styling.StyleBase)__ra03).Add(__rh);
            var __ri = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Top};
            ((global::Avalonia.Styling.StyleBase)__ra03).Add(__ri);
            ((global::Avalonia.Styling.StyleBase)__ra02).Add(__rf);
            // The main scroll viewer takes only row 1, below the header's starting row. Giving it
            // RowSpan 2 here would stretch it past the grid's second row.
            var __rj = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_MainScrollViewer");
            var __rk = new global::Avalonia.Styling.Style() {Selector = __rj};
            var __meta04 = __rk as global::Avalonia.Styling.Style;
            var __ra04 = __meta04 as global::Avalonia.Styling.Style;
            var __rl = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 1};
            ((global::Avalonia.Styling.StyleBase)__ra04).Add(__rl);
            var __rm = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 1};
            ((global::Avalonia.Styling.StyleBase)__ra04).Add(__rm);
            ((global::Avalonia.Styling.StyleBase)__ra02).Add(__rk);
            // Base style for "InnerGrid" has no setters; it exists as a place for later rules and
            // changes nothing by itself.
            var __rn = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Grid)), "InnerGrid");
            var __ro = new global::Avalonia.Styling.Style() {Selector = __rn};
            ((global::Avalonia.Styling.StyleBase)__ra02).Add(__ro);
            // Style nested in the StickyScrollViewer style; "^" resolves to the control, so these
            // rules apply only while the control itself has the ":header-collapsed" class.
            var __rp = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":header-collapsed");
            var __rq = new global::Avalonia.Styling.Style() {Selector = __rp};
            var __meta05 = __rq as global::Avalonia.Styling.Style;
            var __ra05 = __meta05 as global::Avalonia.Styling.Style;
            // Restates the header rule under the collapsed state with no setters, so the header
            // keeps the placement from the base header style.
            var __rr = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_Header");
            var __rs = new global::Avalonia.Styling.Style() {Selector = __rr};
            ((global::Avalonia.Styling.StyleBase)__ra05).Add(__rs);
            // Repeats the base placement (Row 1, RowSpan 1) for the main scroll viewer while
            // collapsed; changing one copy without the other makes the layout differ between the
            // two states.
            var __rt = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_MainScrollViewer");
            var __rv = new global::Avalonia.Styling.Style() {Selector = __rt};
            var __meta03ref = __rv as global::Avalonia.Styling.Style;
            var __ra03ref = __meta03ref as global::Avalonia.Styling.Style;
            var __rw = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowSpanProperty, Value = 1};
            ((global::Avalonia.Styling.StyleBase)__ra03ref).Add(__rw);
            var __rx = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Grid.RowProperty, Value = 1};
            ((global::Avalonia.Styling.StyleBase)__ra03ref).Add(__rx);
            ((global::Avalonia.Styling.StyleBase)__ra05).Add(__rv);
            // Style for the template's "InnerGrid" with no setters in either state; setters added
            // here apply only while the header is collapsed.
            var __ry = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Grid)), "InnerGrid");
            var __rz = new global::Avalonia.Styling.Style() {Selector = __ry};
            ((global::Avalonia.Styling.StyleBase)__ra05).Add(__rz);
            ((global::Avalonia.Styling.StyleBase)__ra02).Add(__rq);
            // The outer style is added only after all nested styles are attached, so the
            // collection never holds a partly built style.
            __b.Add(__rc);
            global::Avalonia.StyledElement __styledElement;
            if ((__styledElement = (object)__a as global::Avalonia.StyledElement) != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new collection holding the StickyScrollViewer style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateStickyScrollViewerStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __;
            __ = new global::Avalonia.Styling.Styles();
            PopulateStickyScrollViewerStyles(serviceProvider, __);
            return __;
        }
    }
}
