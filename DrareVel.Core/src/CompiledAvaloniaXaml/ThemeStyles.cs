/*
 * Builds three Avalonia style sets in code: foreground colour classes for text, three deferred tab
 * strip resources, and alignment classes for the children of panels. Each Create method makes a
 * new Styles and hands it to the matching Populate method, which can also fill an existing
 * instance. The layer and tab strip Populate methods push the root onto a XAML context before
 * adding content and pop it afterwards. AddLayer sets the context's target property around each
 * dynamic resource lookup. The utils styles need no context, and their service provider argument
 * goes unused.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        public static void PopulateLayerStyles(IServiceProvider param, Styles rootInstance)
        {
            // The context carries the service provider, a closure object and a base URI.
            // RootObject and IntermediateRoot both point at the instance being filled.
            var context = new XamlIlContext.Context<Styles>(param, new object[]
            {
                LayersClosure.Singleton
            }, "avares://DrareVel.Core/Themes/Layers.axaml")
            {
                RootObject = rootInstance,
                IntermediateRoot = rootInstance
            };
            // Pushing the root as parent lets values provided through this context see it as their
            // parent. The matching pop comes at the end of the method.
            context.PushParent(rootInstance);

            // Each layer class gets its own nested style. For example, a TextBlock with class l2
            // or l-secondary takes its Foreground from the resource
            // TextFillColorInformativeSecondaryBrush.
            var controlStyle = new Style
            {
                Selector = Selectors.Is(null, typeof(Control))
            };
            AddLayer(context, controlStyle, "l-primary", "l1", "TextFillColorPrimaryBrush");
            AddLayer(context, controlStyle, "l-secondary", "l2", "TextFillColorInformativeSecondaryBrush");
            AddLayer(context, controlStyle, "l-instructive", "l3", "TextFillColorSecondaryBrush");
            AddLayer(context, controlStyle, "l-decoration", "l4", "TextFillColorTertiaryBrush");
            AddLayer(context, controlStyle, "l-inactive", "l5", "TextFillColorDisabledBrush");
            rootInstance.Add(controlStyle);

            // The same five layers are repeated for TextElement because inline text elements such
            // as Run are not Controls, so the Control style would not reach them.
            var textElementStyle = new Style
            {
                Selector = Selectors.Is(null, typeof(TextElement))
            };
            AddLayer(context, textElementStyle, "l-primary", "l1", "TextFillColorPrimaryBrush");
            AddLayer(context, textElementStyle, "l-secondary", "l2", "TextFillColorInformativeSecondaryBrush");
            AddLayer(context, textElementStyle, "l-instructive", "l3", "TextFillColorSecondaryBrush");
            AddLayer(context, textElementStyle, "l-decoration", "l4", "TextFillColorTertiaryBrush");
            AddLayer(context, textElementStyle, "l-inactive", "l5", "TextFillColorDisabledBrush");
            rootInstance.Add(textElementStyle);

            context.PopParent();
        }

        private static void AddLayer(XamlIlContext.Context<Styles> context, Style parent, string className, string shortClassName, string brushKey)
        {
            // Each selector is a nesting selector with a class, so it matches the parent style's
            // target carrying either the long or the short class name.
            var layerStyle = new Style
            {
                Selector = Selectors.Or(new System.Collections.Generic.List<Selector>
                {
                    Selectors.Class(Selectors.Nesting(null), className),
                    Selectors.Class(Selectors.Nesting(null), shortClassName)
                })
            };
            // With the target set to Setter.Value, the extension produces a value suited to a
            // setter. The target is reset to null right after so the next lookup does not inherit
            // it.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            // A dynamic resource is looked up at runtime, so the brush follows resource changes
            // such as a theme switch.
            var foreground = new DynamicResourceExtension(brushKey).ProvideValue(context);
            context.ProvideTargetProperty = null;
            layerStyle.Add(new Setter
            {
                Property = TextElement.ForegroundProperty,
                Value = foreground
            });
            parent.Add(layerStyle);
        }

        /// <summary>
        /// Returns a fresh Styles each call. The Create methods for the other two sets follow the
        /// same pattern.
        /// </summary>
        public static Styles CreateLayerStyles(IServiceProvider param)
        {
            var rootInstance = new Styles();
            PopulateLayerStyles(param, rootInstance);
            return rootInstance;
        }

        public static void PopulateTabStripStyles(IServiceProvider param, Styles rootInstance)
        {
            var context = new XamlIlContext.Context<Styles>(param, new object[]
            {
                TabStripClosure.Singleton
            }, "avares://DrareVel.Core/Themes/TabStrip.axaml")
            {
                RootObject = rootInstance,
                IntermediateRoot = rootInstance
            };
            context.PushParent(rootInstance);

            // This cast assumes Resources is a ResourceDictionary. Each entry is deferred: its
            // builder runs with this context only when the key is first looked up.
            var resources = (ResourceDictionary)rootInstance.Resources;
            resources.AddDeferred("TabItemStyle",
                XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(TabStripBuilders.Build_1, context));
            resources.AddDeferred("TabStripStyle",
                XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(TabStripBuilders.BuildTabStripTheme, context));
            resources.AddDeferred("DefaultPanel",
                XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(TabStripBuilders.BuildWrapPanel, context));

            context.PopParent();
        }

        public static Styles CreateTabStripStyles(IServiceProvider param)
        {
            var rootInstance = new Styles();
            PopulateTabStripStyles(param, rootInstance);
            return rootInstance;
        }

        public static void PopulateUtilsStyles(IServiceProvider param, Styles rootInstance)
        {
            // For example, a Panel with class items-valign-center sets VerticalAlignment to Center
            // on each of its direct child Controls.
            AddItemsAlignment(rootInstance, "items-valign-center", Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center);
            AddItemsAlignment(rootInstance, "items-valign-top", Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top);
            AddItemsAlignment(rootInstance, "items-valign-bottom", Layoutable.VerticalAlignmentProperty, VerticalAlignment.Bottom);
            AddItemsAlignment(rootInstance, "items-halign-center", Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            AddItemsAlignment(rootInstance, "items-halign-left", Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left);
            AddItemsAlignment(rootInstance, "items-halign-right", Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right);
        }

        private static void AddItemsAlignment(Styles styles, string panelClass, AvaloniaProperty property, object value)
        {
            // The selector reads Panel.panelClass > Control, so it matches only direct children
            // and not deeper descendants.
            var style = new Style
            {
                Selector = Selectors.Is(Selectors.Child(Selectors.Class(Selectors.Is(null, typeof(Panel)), panelClass)), typeof(Control))
            };
            style.Add(new Setter
            {
                Property = property,
                Value = value
            });
            styles.Add(style);
        }

        public static Styles CreateUtilsStyles(IServiceProvider param)
        {
            var rootInstance = new Styles();
            PopulateUtilsStyles(param, rootInstance);
            return rootInstance;
        }
    }
}
