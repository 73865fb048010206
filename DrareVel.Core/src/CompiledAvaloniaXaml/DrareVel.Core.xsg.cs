/*
 * Builds four Avalonia style sheets in code: one for the Shimmer control, one for
 * AnimatedIconButton, and two that switch on attached behaviors for panels tagged with the
 * animated-intro or animated-resize class. Each Create method allocates an empty Styles collection
 * and hands it to the matching Populate method. Populate opens a XAML context tied to the sheet's
 * avares URI, builds nested Style objects whose selectors are composed inside-out, appends them to
 * the collection, and finally completes the context's name scope. PushParent and PopParent calls
 * keep a parent stack in step with the nesting, so markup extensions resolved mid-build can find
 * their enclosing setter and style. Template setters build no controls here; they store a deferred
 * factory that calls a separate Build_1 method each time the template is applied.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::System.Threading.Tasks;
using global::Avalonia;
using global::Avalonia.Collections;
using global::Avalonia.Controls;
using global::Avalonia.Controls.Shapes;
using global::Avalonia.Markup.Xaml;
using global::Avalonia.Markup.Xaml.Templates;
using global::Avalonia.Markup.Xaml.Styling;
using global::Avalonia.Styling;
using global::Avalonia.Media;
using global::DrareVel.Core.Behaviors;
using global::DrareVel.Core.Controls;
using global::Avalonia.Controls.Presenters;
using global::Avalonia.Layout;
using global::DrareVel.Core.Assists;
using global::Avalonia.Media.Transformation;
using global::Avalonia.Animation;
using global::Avalonia.Animation.Easings;
using global::System.Globalization;
namespace CompiledAvaloniaXaml {
    public partial class ThemeStyles
    {
        /// <summary>
        /// Fills an existing Styles collection with one Shimmer style holding five setters and four
        /// nested template rules. The unsafe modifier is needed only because the template content
        /// is referenced through a function pointer. Entries already in the collection are kept,
        /// because the new style is appended to them.
        /// </summary>
        public static unsafe void PopulateShimmerStyles(global::System.IServiceProvider xamlIlServiceProvider, global::Avalonia.Styling.Styles obj)
        {
            // The context carries the service provider, a key object for this sheet, and the
            // avares URI against which relative resource lookups in this document resolve. Root
            // and intermediate root are both the caller's collection, so any markup extension that
            // asks for the root object gets the Styles being filled.
            var xamlIlContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(xamlIlServiceProvider, new object[]{ShimmerStyleKey.Singleton}, "avares://DrareVel.Core/Controls/Shimmer.axaml");
            xamlIlContext.RootObject = obj;
            xamlIlContext.IntermediateRoot = obj;
            global::Avalonia.Styling.Styles obj_0 = obj;
            // /Controls/Shimmer.axaml
            obj_0 = obj;
            // Pushing the collection starts the parent stack. Every PushParent below is matched by
            // a PopParent, and an unbalanced pair would leave later markup extensions seeing the
            // wrong ancestors.
            xamlIlContext.PushParent(obj_0);
            {
                global::Avalonia.Styling.Styles _root = (global::Avalonia.Styling.Styles)obj_0;
                {
                    var objLvl2_0 = new global::Avalonia.Styling.Style();
                    global::Avalonia.Styling.Style obj2_0 = objLvl2_0;
                    xamlIlContext.PushParent(obj2_0);
                    {
                        // OfType matches the Shimmer type exactly, so a control derived from
                        // Shimmer gets none of these setters and no template from this rule. The
                        // panel sheets further down use Is, which also matches subclasses.
                        var objLvl3_0 = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.Shimmer));
                        obj2_0.Selector = objLvl3_0;
                    }
                    {
                        var objLvl3_1 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_1 = objLvl3_1;
                        obj3_1.Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty;
                        // Uniform 4-unit corners; the argument order is top-left, top-right,
                        // bottom-right, bottom-left.
                        obj3_1.Value = new global::Avalonia.CornerRadius(4.0, 4.0, 4.0, 4.0);
                        obj2_0.Add(objLvl3_1);
                    }
                    {
                        var objLvl3_2 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_2 = objLvl3_2;
                        // The setter is pushed so that the dynamic resource extension below sees
                        // it as its immediate parent while providing its value.
                        xamlIlContext.PushParent(obj3_2);
                        {
                            var objLvl4_0 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlStrongFillColorDefaultBrush");
                            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension obj4_0 = objLvl4_0;
                            // With the target property set to Setter.Value, ProvideValue returns a
                            // binding (cast to BindingBase) instead of a resolved brush. The
                            // binding looks up the key when the style applies to a Shimmer and
                            // follows later changes to that resource, such as a theme switch.
                            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                            global::Avalonia.Data.BindingBase objLvl4_1 = (global::Avalonia.Data.BindingBase)obj4_0.ProvideValue(xamlIlContext);
                            // The target is cleared right after the single ProvideValue call, so
                            // no later extension in this document inherits a stale target
                            // property.
                            xamlIlContext.ProvideTargetProperty = null;
                            global::Avalonia.Data.BindingBase valueBinding_0 = objLvl4_1;
                            obj3_2.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                            obj3_2.Value = valueBinding_0;
                        }
                        xamlIlContext.PopParent();
                        obj2_0.Add(objLvl3_2);
                    }
                    {
                        var objLvl3_3 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_3 = objLvl3_3;
                        obj3_3.Property = global::Avalonia.Layout.Layoutable.MinHeightProperty;
                        // MinHeight is a floor on the measured height. A Shimmer whose desired
                        // height would be 8 is given 16, while taller content is unaffected.
                        obj3_3.Value = 16.0;
                        obj2_0.Add(objLvl3_3);
                    }
                    {
                        var objLvl3_4 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_4 = objLvl3_4;
                        obj3_4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        // Thickness order is left, top, right, bottom, and all four are 4.
                        obj3_4.Value = new global::Avalonia.Thickness(4.0, 4.0, 4.0, 4.0);
                        obj2_0.Add(objLvl3_4);
                    }
                    {
                        var objLvl3_5 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_5 = objLvl3_5;
                        obj3_5.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        obj3_5.Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                        {
                            // The deferred factory wraps the Build_1 function pointer together
                            // with this context. A fresh visual tree is created from it for each
                            // Shimmer that applies the template, instead of a single tree being
                            // built here and shared.
                            Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>(
                                (nint)(delegate*<global::System.IServiceProvider, object>)&ShimmerTemplateBuilder.Build_1, xamlIlContext)
                        };
                        obj2_0.Add(objLvl3_5);
                    }
                    {
                        var objLvl3_6 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_6 = objLvl3_6;
                        {
                            // Selectors compose from the inside out. Nesting stands for the
                            // enclosing Shimmer selector, PropertyEquals narrows it to
                            // IsContentLoaded equal to false, Template crosses into the control's
                            // template, and OfType plus Name pick the ContentPresenter named
                            // ContentPresenter. As selector text this is ^[IsContentLoaded=false]
                            // /template/ ContentPresenter#ContentPresenter.
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.Shimmer.IsContentLoadedProperty, false));
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.OfType(objLvl4_1, typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                            obj3_6.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_0, "ContentPresenter");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            obj4_2.Property = global::Avalonia.Visual.OpacityProperty;
                            // Opacity 0 hides the real content while it is not loaded, but the
                            // presenter is still measured and arranged, unlike an element with
                            // IsVisible set to false.
                            obj4_2.Value = 0.0;
                            obj3_6.Add(objLvl4_2);
                        }
                        obj2_0.Add(objLvl3_6);
                    }
                    {
                        var objLvl3_7 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_7 = objLvl3_7;
                        {
                            // Same template path as the previous rule, but aimed at the Border
                            // named PART_MainBorder. Each of the two parts has one rule for
                            // IsContentLoaded false and a mirror rule for true.
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.Shimmer.IsContentLoadedProperty, false));
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.OfType(objLvl4_1, typeof(global::Avalonia.Controls.Border));
                            obj3_7.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_0, "PART_MainBorder");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            obj4_2.Property = global::Avalonia.Visual.IsVisibleProperty;
                            // While content is not loaded, the main border is forced visible.
                            obj4_2.Value = true;
                            obj3_7.Add(objLvl4_2);
                        }
                        obj2_0.Add(objLvl3_7);
                    }
                    {
                        var objLvl3_8 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_8 = objLvl3_8;
                        {
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.Shimmer.IsContentLoadedProperty, true));
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.OfType(objLvl4_1, typeof(global::Avalonia.Controls.Border));
                            obj3_8.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_0, "PART_MainBorder");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            obj4_2.Property = global::Avalonia.Visual.IsVisibleProperty;
                            // Once content is loaded, the border is hidden with IsVisible false.
                            // Unlike opacity, this also takes it out of layout, so it no longer
                            // contributes to the Shimmer's size.
                            obj4_2.Value = false;
                            obj3_8.Add(objLvl4_2);
                        }
                        obj2_0.Add(objLvl3_8);
                    }
                    {
                        var objLvl3_9 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_9 = objLvl3_9;
                        {
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.Shimmer.IsContentLoadedProperty, true));
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.OfType(objLvl4_1, typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                            obj3_9.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_0, "ContentPresenter");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            obj4_2.Property = global::Avalonia.Visual.OpacityProperty;
                            // Once content is loaded, the presenter is fully opaque. Together with
                            // the hidden border, this completes the swap from placeholder to
                            // content.
                            obj4_2.Value = 1.0;
                            obj3_9.Add(objLvl4_2);
                        }
                        obj2_0.Add(objLvl3_9);
                    }
                    // The outer style is popped before it is added, leaving only the collection on
                    // the stack. The whole Shimmer style then becomes one entry appended to the
                    // caller's collection.
                    xamlIlContext.PopParent();
                    _root.Add(objLvl2_0);
                }
                xamlIlContext.PopParent();
            }
            // The name scope is attached only when the root object is a StyledElement; otherwise
            // names registered during the build stay in the context's scope alone.
            if ((object)obj_0 is global::Avalonia.StyledElement styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, xamlIlContext.AvaloniaNameScope);
            }
            // Complete runs in either case and marks the scope finished after every element has
            // been built, so it has to remain the last step.
            xamlIlContext.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new empty Styles, fills it through PopulateShimmerStyles, and returns it
        /// holding just the one Shimmer style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateShimmerStyles(global::System.IServiceProvider xamlIlServiceProvider)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateShimmerStyles(xamlIlServiceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Builds one AnimatedIconButton style: a template setter followed by seven nested rules.
        /// These rules toggle the icon label's opacity and the canvas width with the :expanded
        /// pseudo-class, and style the inner button's content presenter through a brush transition
        /// and the foreground-accent and fade classes.
        /// </summary>
        public static unsafe void PopulateAnimatedIconButtonStyles(global::System.IServiceProvider xamlIlServiceProvider, global::Avalonia.Styling.Styles obj)
        {
            var xamlIlContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(xamlIlServiceProvider, new object[]{AnimatedIconButtonStyleKey.Singleton}, "avares://DrareVel.Core/Controls/AnimatedIconButton.axaml");
            xamlIlContext.RootObject = obj;
            xamlIlContext.IntermediateRoot = obj;
            global::Avalonia.Styling.Styles obj_0 = obj;
            // /Controls/AnimatedIconButton.axaml
            obj_0 = obj;
            xamlIlContext.PushParent(obj_0);
            {
                global::Avalonia.Styling.Styles _root = (global::Avalonia.Styling.Styles)obj_0;
                {
                    var objLvl2_0 = new global::Avalonia.Styling.Style();
                    global::Avalonia.Styling.Style obj2_0 = objLvl2_0;
                    xamlIlContext.PushParent(obj2_0);
                    {
                        var objLvl3_0 = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.AnimatedIconButton));
                        obj2_0.Selector = objLvl3_0;
                    }
                    {
                        var objLvl3_1 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_1 = objLvl3_1;
                        // Both the setter and the ControlTemplate are pushed before the deferred
                        // factory is created, so they are on the parent stack while the factory
                        // receives the context.
                        xamlIlContext.PushParent(obj3_1);
                        obj3_1.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        {
                            var objLvl4_0 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                            global::Avalonia.Markup.Xaml.Templates.ControlTemplate obj4_0 = objLvl4_0;
                            xamlIlContext.PushParent(obj4_0);
                            obj4_0.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>(
                                (nint)(delegate*<global::System.IServiceProvider, object>)&AnimatedIconButtonTemplateBuilder.Build_1, xamlIlContext);
                            xamlIlContext.PopParent();
                            // The template is assigned as the setter value only after its content
                            // factory is in place, and the pops that follow unwind the stack in
                            // reverse order.
                            obj3_1.Value = objLvl4_0;
                        }
                        xamlIlContext.PopParent();
                        obj2_0.Add(objLvl3_1);
                    }
                    {
                        var objLvl3_2 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_2 = objLvl3_2;
                        {
                            // Descendant steps allow any depth between the named parts. As
                            // selector text this reads ^ /template/ Button#PART_Button
                            // Canvas#Canvas IconText#PART_IconText TextBlock#TextElement.
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Button));
                            var objLvl4_2 = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "PART_Button");
                            var objLvl4_3 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_2);
                            var objLvl4_4 = global::Avalonia.Styling.Selectors.OfType(objLvl4_3, typeof(global::Avalonia.Controls.Canvas));
                            var objLvl4_5 = global::Avalonia.Styling.Selectors.Name(objLvl4_4, "Canvas");
                            var objLvl4_6 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_5);
                            var objLvl4_7 = global::Avalonia.Styling.Selectors.OfType(objLvl4_6, typeof(global::DrareVel.Core.Controls.IconText));
                            var objLvl4_8 = global::Avalonia.Styling.Selectors.Name(objLvl4_7, "PART_IconText");
                            var objLvl4_9 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_8);
                            var objLvl4_10 = global::Avalonia.Styling.Selectors.OfType(objLvl4_9, typeof(global::Avalonia.Controls.TextBlock));
                            obj3_2.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_10, "TextElement");
                        }
                        {
                            var objLvl4_14 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_14 = objLvl4_14;
                            obj4_14.Property = global::Avalonia.Visual.OpacityProperty;
                            // By default the label is hidden through Opacity, not IsVisible, so
                            // the TextBlock is still measured and arranged while unseen.
                            obj4_14.Value = 0.0;
                            obj3_2.Add(objLvl4_14);
                        }
                        obj2_0.Add(objLvl3_2);
                    }
                    {
                        var objLvl3_3 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_3 = objLvl3_3;
                        {
                            // Same path as the default label rule, with :expanded added to the
                            // nesting selector; pseudo-classes are matched through Class with a
                            // leading colon. Because this rule is added after the default rule, it
                            // wins when both match, so an expanded button shows its label at
                            // opacity 1.
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":expanded"));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Button));
                            var objLvl4_2 = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "PART_Button");
                            var objLvl4_3 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_2);
                            var objLvl4_4 = global::Avalonia.Styling.Selectors.OfType(objLvl4_3, typeof(global::Avalonia.Controls.Canvas));
                            var objLvl4_5 = global::Avalonia.Styling.Selectors.Name(objLvl4_4, "Canvas");
                            var objLvl4_6 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_5);
                            var objLvl4_7 = global::Avalonia.Styling.Selectors.OfType(objLvl4_6, typeof(global::DrareVel.Core.Controls.IconText));
                            var objLvl4_8 = global::Avalonia.Styling.Selectors.Name(objLvl4_7, "PART_IconText");
                            var objLvl4_9 = global::Avalonia.Styling.Selectors.Descendant(objLvl4_8);
                            var objLvl4_10 = global::Avalonia.Styling.Selectors.OfType(objLvl4_9, typeof(global::Avalonia.Controls.TextBlock));
                            obj3_3.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_10, "TextElement");
                        }
                        {
                            var objLvl4_15 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_15 = objLvl4_15;
                            obj4_15.Property = global::Avalonia.Visual.OpacityProperty;
                            obj4_15.Value = 1.0;
                            obj3_3.Add(objLvl4_15);
                        }
                        obj2_0.Add(objLvl3_3);
                    }
                    {
                        var objLvl3_4 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_4 = objLvl3_4;
                        xamlIlContext.PushParent(obj3_4);
                        {
                            // Targets Canvas#Canvas inside the button's template. A Canvas reports
                            // no desired size of its own, so the Width set here is what gives it
                            // horizontal extent.
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Canvas));
                            obj3_4.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "Canvas");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            xamlIlContext.PushParent(obj4_2);
                            {
                                // A compiled binding, with its path built against the templated
                                // parent's TargetWidth property.
                                var objLvl5_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension(new global::Avalonia.Data.CompiledBindingPathBuilder()
                                    .TemplatedParent()
                                    .Property(global::DrareVel.Core.Controls.AnimatedIconButton.TargetWidthProperty,
                                            global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings.PropertyInfoAccessorFactory.CreateAvaloniaPropertyAccessor)
                                    .Build()
                                );
                                // The compiled binding is resolved the same way as the dynamic
                                // resources above: the target is set to Setter.Value for the one
                                // ProvideValue call and then cleared. The resulting binding is
                                // evaluated per Canvas against that Canvas's templated parent, so
                                // each button instance supplies its own TargetWidth.
                                global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension obj5_1 = objLvl5_1;
                                xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                                global::Avalonia.Data.BindingBase objLvl5_2 = (global::Avalonia.Data.BindingBase)obj5_1.ProvideValue(xamlIlContext);
                                xamlIlContext.ProvideTargetProperty = null;
                                global::Avalonia.Data.BindingBase valueBinding_0 = objLvl5_2;
                                obj4_2.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                                obj4_2.Value = valueBinding_0;
                            }
                            xamlIlContext.PopParent();
                            obj3_4.Add(objLvl4_2);
                        }
                        xamlIlContext.PopParent();
                        obj2_0.Add(objLvl3_4);
                    }
                    {
                        var objLvl3_5 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_5 = objLvl3_5;
                        xamlIlContext.PushParent(obj3_5);
                        {
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":expanded"));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Canvas));
                            obj3_5.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "Canvas");
                        }
                        {
                            var objLvl4_2 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_2 = objLvl4_2;
                            xamlIlContext.PushParent(obj4_2);
                            {
                                // Differs from the previous binding only in its source property,
                                // FullWidth. With a TargetWidth of 32 and a FullWidth of 120, the
                                // Canvas is 32 wide collapsed and 120 wide expanded, and the later
                                // :expanded rule takes precedence while both match.
                                var objLvl5_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension(new global::Avalonia.Data.CompiledBindingPathBuilder()
                                    .TemplatedParent()
                                    .Property(global::DrareVel.Core.Controls.AnimatedIconButton.FullWidthProperty,
                                            global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings.PropertyInfoAccessorFactory.CreateAvaloniaPropertyAccessor)
                                    .Build()
                                );
                                global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension obj5_1 = objLvl5_1;
                                xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                                global::Avalonia.Data.BindingBase objLvl5_2 = (global::Avalonia.Data.BindingBase)obj5_1.ProvideValue(xamlIlContext);
                                xamlIlContext.ProvideTargetProperty = null;
                                global::Avalonia.Data.BindingBase valueBinding_0 = objLvl5_2;
                                obj4_2.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                                obj4_2.Value = valueBinding_0;
                            }
                            xamlIlContext.PopParent();
                            obj3_5.Add(objLvl4_2);
                        }
                        xamlIlContext.PopParent();
                        obj2_0.Add(objLvl3_5);
                    }
                    {
                        var objLvl3_6 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_6 = objLvl3_6;
                        {
                            // Template is applied twice: first into AnimatedIconButton's template
                            // to reach PART_Button, then into that Button's own template to reach
                            // its ContentPresenter named PART_ContentPresenter.
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Button));
                            var objLvl4_2 = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "PART_Button");
                            var objLvl4_3 = global::Avalonia.Styling.Selectors.Template(objLvl4_2);
                            var objLvl4_4 = global::Avalonia.Styling.Selectors.OfType(objLvl4_3, typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                            obj3_6.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_4, "PART_ContentPresenter");
                        }
                        {
                            var objLvl4_5 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_5 = objLvl4_5;
                            obj4_5.Property = global::Avalonia.Animation.Animatable.TransitionsProperty;
                            // Background changes on the presenter animate over 150 ms instead of
                            // switching at once. This includes the brush change when the
                            // foreground-accent class is added or removed.
                            obj4_5.Value = new global::Avalonia.Animation.Transitions()
                            {
                                new global::Avalonia.Animation.BrushTransition()
                                {
                                    Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty,
                                    Duration = global::System.TimeSpan.FromMilliseconds(150.0)
                                }
                            };
                            obj3_6.Add(objLvl4_5);
                        }
                        obj2_0.Add(objLvl3_6);
                    }
                    {
                        var objLvl3_7 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_7 = objLvl3_7;
                        xamlIlContext.PushParent(obj3_7);
                        {
                            // foreground-accent is a plain style class with no colon. It is tested
                            // on the AnimatedIconButton itself, before the selector crosses into
                            // both templates.
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), "foreground-accent"));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Button));
                            var objLvl4_2 = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "PART_Button");
                            var objLvl4_3 = global::Avalonia.Styling.Selectors.Template(objLvl4_2);
                            var objLvl4_4 = global::Avalonia.Styling.Selectors.OfType(objLvl4_3, typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                            obj3_7.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_4, "PART_ContentPresenter");
                        }
                        {
                            var objLvl4_5 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_5 = objLvl4_5;
                            xamlIlContext.PushParent(obj4_5);
                            {
                                // The accent brush goes through the same target-set, ProvideValue,
                                // target-cleared sequence as Shimmer's background, and the result
                                // is bound per presenter.
                                var objLvl5_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("CustomizedAccentBarBackground1Brush");
                                global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension obj5_1 = objLvl5_1;
                                xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                                global::Avalonia.Data.BindingBase objLvl5_2 = (global::Avalonia.Data.BindingBase)obj5_1.ProvideValue(xamlIlContext);
                                xamlIlContext.ProvideTargetProperty = null;
                                global::Avalonia.Data.BindingBase valueBinding_0 = objLvl5_2;
                                obj4_5.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                                obj4_5.Value = valueBinding_0;
                            }
                            xamlIlContext.PopParent();
                            obj3_7.Add(objLvl4_5);
                        }
                        {
                            var objLvl4_7 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_7 = objLvl4_7;
                            obj4_7.Property = global::Avalonia.Controls.Presenters.ContentPresenter.FontWeightProperty;
                            // Medium is the named weight 500, applied together with the accent
                            // background whenever the class is present.
                            obj4_7.Value = global::Avalonia.Media.FontWeight.Medium;
                            obj3_7.Add(objLvl4_7);
                        }
                        xamlIlContext.PopParent();
                        obj2_0.Add(objLvl3_7);
                    }
                    {
                        var objLvl3_8 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj3_8 = objLvl3_8;
                        {
                            var objLvl4_0 = global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), "fade"));
                            var objLvl4_1 = global::Avalonia.Styling.Selectors.OfType(objLvl4_0, typeof(global::Avalonia.Controls.Button));
                            var objLvl4_2 = global::Avalonia.Styling.Selectors.Name(objLvl4_1, "PART_Button");
                            var objLvl4_3 = global::Avalonia.Styling.Selectors.Template(objLvl4_2);
                            var objLvl4_4 = global::Avalonia.Styling.Selectors.OfType(objLvl4_3, typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                            obj3_8.Selector = global::Avalonia.Styling.Selectors.Name(objLvl4_4, "PART_ContentPresenter");
                        }
                        {
                            var objLvl4_5 = new global::Avalonia.Styling.Setter();
                            global::Avalonia.Styling.Setter obj4_5 = objLvl4_5;
                            obj4_5.Property = global::Avalonia.Visual.OpacityProperty;
                            // fade sets the presenter's opacity to 0.5. Opacity applies to the
                            // presenter's whole subtree, so its background and content both render
                            // at half strength.
                            obj4_5.Value = 0.5;
                            obj3_8.Add(objLvl4_5);
                        }
                        obj2_0.Add(objLvl3_8);
                    }
                    // The outer style is popped last, which balances the stack, before the single
                    // AnimatedIconButton style is appended to the collection.
                    xamlIlContext.PopParent();
                    _root.Add(objLvl2_0);
                }
                xamlIlContext.PopParent();
            }
            if ((object)obj_0 is global::Avalonia.StyledElement styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, xamlIlContext.AvaloniaNameScope);
            }
            xamlIlContext.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new empty Styles, fills it through PopulateAnimatedIconButtonStyles, and
        /// returns it holding that one style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateAnimatedIconButtonStyles(global::System.IServiceProvider xamlIlServiceProvider)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateAnimatedIconButtonStyles(xamlIlServiceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Builds a single style for any Panel carrying the animated-intro class. It turns on the
        /// behavior's IsIntroAnimationEnabled property and, through nested rules, keeps qualifying
        /// direct children hidden and offset until they are marked as played, then animates them
        /// in. No markup extension runs here, so no parent stack is pushed and no unsafe code is
        /// needed.
        /// </summary>
        public static void PopulateStackPanelIntroAnimationStyles(global::System.IServiceProvider xamlIlServiceProvider, global::Avalonia.Styling.Styles obj)
        {
            var xamlIlContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(xamlIlServiceProvider, new object[]{StackPanelIntroAnimationStyleKey.Singleton}, "avares://DrareVel.Core/Themes/StackPanelIntroAnimation.axaml");
            xamlIlContext.RootObject = obj;
            xamlIlContext.IntermediateRoot = obj;
            // obj_9 and obj_0 both refer to the caller's collection; obj_9 is used only for the
            // closing name-scope check.
            global::Avalonia.Styling.Styles obj_9 = obj;
            // /Themes/StackPanelIntroAnimation.axaml
            var obj_0 = obj;
            {
                var objLvl2_0 = new global::Avalonia.Styling.Style();
                global::Avalonia.Styling.Style obj2_0 = objLvl2_0;
                {
                    // Is matches Panel and every subclass, so StackPanel, WrapPanel, Grid and
                    // other panels all qualify, unlike the exact-type OfType used for the controls
                    // above.
                    var objLvl3_0 = global::Avalonia.Styling.Selectors.Is(null, typeof(global::Avalonia.Controls.Panel));
                    var objLvl3_1 = global::Avalonia.Styling.Selectors.Class(objLvl3_0, "animated-intro");
                    obj2_0.Selector = objLvl3_1;
                }
                {
                    var objLvl3_2 = new global::Avalonia.Styling.Setter();
                    global::Avalonia.Styling.Setter obj3_2 = objLvl3_2;
                    // Because the property is set through a style, it is true only while the class
                    // is on the panel and falls back to its unstyled value when the class is
                    // removed.
                    obj3_2.Property = global::DrareVel.Core.Behaviors.StackPanelIntroAnimationBehavior.IsIntroAnimationEnabledProperty;
                    obj3_2.Value = true;
                    obj2_0.Add(objLvl3_2);
                }
                {
                    var objLvl3_3 = new global::Avalonia.Styling.Style();
                    global::Avalonia.Styling.Style obj3_3 = objLvl3_3;
                    {
                        // As selector text this reads ^ > :is(Control)[CanPlayAnimation=true].
                        // Only direct children of the panel, and only those whose CanPlayAnimation
                        // value is true, get the hidden starting state.
                        var objLvl4_0 = global::Avalonia.Styling.Selectors.Nesting(null);
                        var objLvl4_1 = global::Avalonia.Styling.Selectors.Child(objLvl4_0);
                        var objLvl4_2 = global::Avalonia.Styling.Selectors.Is(objLvl4_1, typeof(global::Avalonia.Controls.Control));
                        obj3_3.Selector = global::Avalonia.Styling.Selectors.PropertyEquals(objLvl4_2, global::DrareVel.Core.Behaviors.StackPanelIntroAnimationBehavior.CanPlayAnimationProperty, true);
                    }
                    {
                        var objLvl4_3 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj4_3 = objLvl4_3;
                        obj4_3.Property = global::Avalonia.Visual.OpacityProperty;
                        // Children start transparent so they do not appear at full opacity before
                        // their animation runs.
                        obj4_3.Value = 0.0;
                        obj3_3.Add(objLvl4_3);
                    }
                    {
                        var objLvl4_5 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj4_5 = objLvl4_5;
                        obj4_5.Property = global::Avalonia.Visual.RenderTransformProperty;
                        // A TranslateTransform is installed as the RenderTransform, and the
                        // keyframes below act on it through TranslateTransform.Y. Before playback
                        // the child sits 25 units above its laid-out position; render transforms
                        // do not affect layout, so siblings are not moved.
                        obj4_5.Value = new global::Avalonia.Media.TranslateTransform()
                        {
                            Y = -25.0
                        };
                        obj3_3.Add(objLvl4_5);
                    }
                    {
                        var objLvl4_7 = new global::Avalonia.Styling.Style();
                        global::Avalonia.Styling.Style obj4_7 = objLvl4_7;
                        {
                            var objLvl5_0 = global::Avalonia.Styling.Selectors.Nesting(null);
                            // Innermost rule, ^[IsAnimationPlayed=true], applied to the same
                            // child. The animation starts when IsAnimationPlayed becomes true,
                            // while CanPlayAnimation must still be true for the enclosing rule to
                            // match.
                            obj4_7.Selector = global::Avalonia.Styling.Selectors.PropertyEquals(objLvl5_0, global::DrareVel.Core.Behaviors.StackPanelIntroAnimationBehavior.IsAnimationPlayedProperty, true);
                        }
                        {
                            var objLvl5_1 = new global::Avalonia.Animation.Animation()
                            {
                                // Runs for 750 ms, with the easing parsed from four
                                // comma-separated numbers as spline control points. FillMode.Both
                                // applies the 0% values before the first frame and holds the 100%
                                // values after the last, so the child stays at opacity 1 instead
                                // of returning to the setter's 0 when the animation ends.
                                Duration = global::System.TimeSpan.FromMilliseconds(750.0),
                                FillMode = global::Avalonia.Animation.FillMode.Both,
                                Easing = global::Avalonia.Animation.Easings.Easing.Parse("0.00, 1.00, 0.00, 1.00")
                            };
                            global::Avalonia.Animation.Animation obj5_1 = objLvl5_1;
                            obj5_1.Children.Add(new global::Avalonia.Animation.KeyFrame()
                            {
                                // Start frame: 50 units below the laid-out position and fully
                                // transparent. When playback begins, Y therefore jumps from the
                                // setter's -25 to 50 and then eases back toward 0.
                                Cue = global::Avalonia.Animation.Cue.Parse("0%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = 
                                {
                                    new global::Avalonia.Styling.Setter
                                    {
                                        Property = global::Avalonia.Media.TranslateTransform.YProperty,
                                        Value = 50.0
                                    },
                                    new global::Avalonia.Styling.Setter
                                    {
                                        Property = global::Avalonia.Visual.OpacityProperty,
                                        Value = 0.0
                                    }
                                }
                            });
                            obj5_1.Children.Add(new global::Avalonia.Animation.KeyFrame()
                            {
                                // End frame: back at the laid-out position (Y 0) at full opacity,
                                // held by FillMode for as long as the rule matches.
                                Cue = global::Avalonia.Animation.Cue.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture),
                                Setters = 
                                {
                                    new global::Avalonia.Styling.Setter
                                    {
                                        Property = global::Avalonia.Media.TranslateTransform.YProperty,
                                        Value = 0.0
                                    },
                                    new global::Avalonia.Styling.Setter
                                    {
                                        Property = global::Avalonia.Visual.OpacityProperty,
                                        Value = 1.0
                                    }
                                }
                            });
                            // The animation belongs to the nested style, so it runs only while
                            // that style matches. If IsAnimationPlayed or CanPlayAnimation stops
                            // being true, the animated values are withdrawn.
                            obj4_7.Animations.Add(objLvl5_1);
                        }
                        obj3_3.Add(objLvl4_7);
                    }
                    obj2_0.Add(objLvl3_3);
                }
                // The panel style, with its nested child rules, is appended as one entry to the
                // caller's collection.
                obj_0.Add(objLvl2_0);
            }
            if ((object)obj_9 is global::Avalonia.StyledElement styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, xamlIlContext.AvaloniaNameScope);
            }
            xamlIlContext.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Styling.Styles CreateStackPanelIntroAnimationStyles(global::System.IServiceProvider xamlIlServiceProvider)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateStackPanelIntroAnimationStyles(xamlIlServiceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Smallest sheet: any Panel or subclass carrying the animated-resize class gets
        /// WrapPanelResizingAnimationAssist.IsResizingAnimationEnabled set to true, and removing
        /// the class lets the property fall back. No markup extension is involved, so no parent
        /// stack is pushed.
        /// </summary>
        public static void PopulateWrapPanelResizingAnimationStyles(global::System.IServiceProvider xamlIlServiceProvider, global::Avalonia.Styling.Styles obj)
        {
            var xamlIlContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(xamlIlServiceProvider, new object[]{WrapPanelResizingAnimationStyleKey.Singleton}, "avares://DrareVel.Core/Themes/WrapPanelResizingAnimation.axaml");
            xamlIlContext.RootObject = obj;
            xamlIlContext.IntermediateRoot = obj;
            global::Avalonia.Styling.Styles obj_0 = obj;
            // /Themes/WrapPanelResizingAnimation.axaml
            obj_0 = obj;
            {
                global::Avalonia.Styling.Styles _root = (global::Avalonia.Styling.Styles)obj_0;
                {
                    var objLvl2_0 = new global::Avalonia.Styling.Style();
                    global::Avalonia.Styling.Style obj2_0 = objLvl2_0;
                    {
                        var objLvl3_0 = global::Avalonia.Styling.Selectors.Is(null, typeof(global::Avalonia.Controls.Panel));
                        obj2_0.Selector = global::Avalonia.Styling.Selectors.Class(objLvl3_0, "animated-resize");
                    }
                    {
                        var objLvl3_1 = new global::Avalonia.Styling.Setter();
                        global::Avalonia.Styling.Setter obj3_1 = objLvl3_1;
                        obj3_1.Property = global::DrareVel.Core.Assists.WrapPanelResizingAnimationAssist.IsResizingAnimationEnabledProperty;
                        obj3_1.Value = true;
                        obj2_0.Add(objLvl3_1);
                    }
                    _root.Add(objLvl2_0);
                }
            }
            if ((object)obj_0 is global::Avalonia.StyledElement styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, xamlIlContext.AvaloniaNameScope);
            }
            // The name scope is completed even though this sheet names no element, the same
            // closing step every Populate method ends with.
            xamlIlContext.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new empty Styles, fills it through PopulateWrapPanelResizingAnimationStyles,
        /// and returns it holding the one panel style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateWrapPanelResizingAnimationStyles(global::System.IServiceProvider xamlIlServiceProvider)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateWrapPanelResizingAnimationStyles(xamlIlServiceProvider, obj);
            return obj;
        }
    }
}
