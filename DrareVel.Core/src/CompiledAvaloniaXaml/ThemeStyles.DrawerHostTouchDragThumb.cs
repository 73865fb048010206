/*
 * Builds two Avalonia style sets in code: one for DrawerHost and one for TouchDragThumb. Each
 * Populate method creates a XamlIlContext over the target Styles and one root Style selected by
 * control type. It attaches a template setter whose control tree is built later, then nests child
 * rules whose selectors start at "^" (the root selector) and reach into template parts with
 * "/template/". Objects that need the context, such as templates, bindings and relative sources,
 * are pushed onto and popped off the context's parent stack in strict nesting order. The Build
 * methods only wrap Populate with a fresh Styles collection.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Fills an existing Styles with the DrawerHost rules. The drawer's content border is moved
        /// along a Canvas and faded according to its side class (:drawer-left or :drawer-right) and
        /// IsDrawerOpen. styles must be non-null, since it becomes the root object and is added to
        /// at the end.
        /// </summary>
        public static unsafe void PopulateDrawerHostStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // The context carries the service provider, the DrawerHost instance provider singleton
            // and the avares URI of DrawerHost.axaml. Every markup extension and the deferred
            // template below receives this same context.
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(
                                          serviceProvider,
                                          new object[] { global::CompiledAvaloniaXaml.ThemeStyles.DrawerHostInstanceProvider.Singleton },
                                          "avares://DrareVel.Core/Controls/DrawerHost.axaml");
            // The target collection is both root objects and the bottom of the parent stack; it is
            // popped last, after the root style has been added to it.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);
            global::Avalonia.Styling.Style drawerHostStyle;
            drawerHostStyle = new global::Avalonia.Styling.Style();
            // The root style stays on the parent stack while its template setter and the
            // binding-based closed-drawer rules are built. It is popped only just before being
            // added to styles, so those nested ProvideValue calls see it as an ancestor.
            context.PushParent(drawerHostStyle);

            // Selector equivalent to `DrawerHost`: every rule added below is nested under this and
            // only reaches DrawerHost instances.
            drawerHostStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.DrawerHost));
            global::Avalonia.Styling.Setter templateSetter;
            templateSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(templateSetter);

            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template;
            template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            // Push order is style, setter, template; the pops that follow undo them in reverse, so
            // the stack is balanced again before the next rule is built.
            context.PushParent(template);
            
            // Content is a deferred factory, so the control tree is built later by
            // DrawerHostTemplateClosure.Build_1 when the template is applied, not here. The static
            // function pointer passed to it is why the method is declared unsafe.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&DrawerHostTemplateClosure.Build_1), context);
            context.PopParent();
            // The value is assigned after the template has been popped, so the setter is complete
            // before it is added to the root style.
            templateSetter.Value = template;
            context.PopParent();
            drawerHostStyle.Add(templateSetter);
            global::Avalonia.Styling.Style animatedStyle;
            // Selector `^:animated`: the transitions nested below exist only while the DrawerHost
            // carries the :animated pseudoclass. Without it, changes to Canvas position and
            // opacity take effect at once instead of animating.
            animatedStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":animated")};
            global::Avalonia.Styling.Style animatedContentBorderStyle;
            // Selector `^ /template/ Border#PART_DrawerContentBorder`: the named Border inside the
            // DrawerHost's own template, not a Border anywhere in its content.
            animatedContentBorderStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            global::Avalonia.Styling.Setter contentBorderTransitionsSetter;
            contentBorderTransitionsSetter = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Animation.Transitions contentBorderTransitions;
            contentBorderTransitions = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.DoubleTransition canvasLeftTransition;
            // FromTicks(2500000) is 2,500,000 × 100 ns = 250 ms. Left, Right and Opacity all use
            // this duration and the same parsed easing, so the slide and the fade finish together.
            canvasLeftTransition = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Controls.Canvas.LeftProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            contentBorderTransitions.Add(canvasLeftTransition);
            global::Avalonia.Animation.DoubleTransition canvasRightTransition;
            canvasRightTransition = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Controls.Canvas.RightProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            contentBorderTransitions.Add(canvasRightTransition);
            global::Avalonia.Animation.DoubleTransition contentBorderOpacityTransition;
            contentBorderOpacityTransition = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            contentBorderTransitions.Add(contentBorderOpacityTransition);
            contentBorderTransitionsSetter.Value = contentBorderTransitions;
            animatedContentBorderStyle.Add(contentBorderTransitionsSetter);
            animatedStyle.Add(animatedContentBorderStyle);
            // Selector `^:animated /template/ Border#PART_IgnoreLayer`, giving the ignore layer an
            // opacity transition of the same 250 ms, so it fades in step with the drawer border.
            global::Avalonia.Styling.Style animatedIgnoreLayerStyle;
            animatedIgnoreLayerStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Border)), "PART_IgnoreLayer")};
            global::Avalonia.Styling.Setter ignoreLayerTransitionsSetter;
            ignoreLayerTransitionsSetter = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Animation.Transitions ignoreLayerTransitions;
            ignoreLayerTransitions = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.DoubleTransition ignoreLayerOpacityTransition;
            ignoreLayerOpacityTransition = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            ignoreLayerTransitions.Add(ignoreLayerOpacityTransition);
            ignoreLayerTransitionsSetter.Value = ignoreLayerTransitions;
            animatedIgnoreLayerStyle.Add(ignoreLayerTransitionsSetter);
            animatedStyle.Add(animatedIgnoreLayerStyle);
            // Both :animated children are added to animatedStyle before it joins the root, so they
            // only apply while the pseudoclass is set.
            drawerHostStyle.Add(animatedStyle);
            global::Avalonia.Styling.Style drawerLeftCanvasStyle;
            // Selector `^:drawer-left /template/ Canvas#DrawerCanvas` aligns the canvas to the
            // left, and the drawer-right rule aligns it to the right. A DrawerHost with neither
            // class gets no alignment from these styles.
            drawerLeftCanvasStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left")), typeof(global::Avalonia.Controls.Canvas)), "DrawerCanvas")};
            drawerLeftCanvasStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left});
            drawerHostStyle.Add(drawerLeftCanvasStyle);
            global::Avalonia.Styling.Style drawerRightCanvasStyle;
            drawerRightCanvasStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right")), typeof(global::Avalonia.Controls.Canvas)), "DrawerCanvas")};
            drawerRightCanvasStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Right});
            drawerHostStyle.Add(drawerRightCanvasStyle);
            global::Avalonia.Styling.Style openIgnoreLayerStyle;
            // Selector `^[IsDrawerOpen=True] /template/ Border#PART_IgnoreLayer`. These styles set
            // the layer's opacity only for the open state, raising it to 1.
            openIgnoreLayerStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_IgnoreLayer")};
            openIgnoreLayerStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            drawerHostStyle.Add(openIgnoreLayerStyle);
            global::Avalonia.Styling.Style openContentBorderStyle;
            // Same open-state opacity of 1 for the drawer content border; the :animated
            // transitions above fade between this value and whatever applies when closed.
            openContentBorderStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            openContentBorderStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            drawerHostStyle.Add(openContentBorderStyle);
            global::Avalonia.Styling.Style closedLeftContentBorderStyle;
            closedLeftContentBorderStyle = new global::Avalonia.Styling.Style();
            context.PushParent(closedLeftContentBorderStyle);

            // Selector `^:drawer-left[IsDrawerOpen=False] /template/
            // Border#PART_DrawerContentBorder`: a closed left drawer takes its Canvas.Left from a
            // binding instead of a constant.
            closedLeftContentBorderStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, false)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder");
            global::Avalonia.Styling.Setter canvasLeftSetter;
            canvasLeftSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(canvasLeftSetter);

            canvasLeftSetter.Property = global::Avalonia.Controls.Canvas.LeftProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension leftOffsetBindingExtension;
            // The binding path ActualDrawerWidth is read from the templated parent, which is the
            // DrawerHost, through the RelativeSource built next, and its value passes through
            // NegativeDoubleConverter.
            leftOffsetBindingExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("ActualDrawerWidth");
            // The binding extension is pushed so that the RelativeSource's ProvideValue sees it as
            // its parent.
            context.PushParent(leftOffsetBindingExtension);
            global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension leftRelativeSourceExtension;
            leftRelativeSourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(global::Avalonia.Data.RelativeSourceMode.TemplatedParent);
            // ProvideTargetProperty is set only around the single ProvideValue call and cleared
            // right after, so no later extension sees a stale target.
            context.ProvideTargetProperty = XamlIlHelpers.ReflectionRelativeSourceProperty();
            global::Avalonia.Data.RelativeSource leftRelativeSource;
            leftRelativeSource = leftRelativeSourceExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            leftOffsetBindingExtension.RelativeSource = leftRelativeSource;
            leftOffsetBindingExtension.Converter = global::DrareVel.Core.Controls.DrawerHost.NegativeDoubleConverter;
            context.PopParent();
            // With Setter.Value as the target, ProvideValue yields a ReflectionBinding that the
            // setter applies to each matching border rather than a value fixed once.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding leftOffsetBinding;
            leftOffsetBinding = leftOffsetBindingExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            canvasLeftSetter.Value = leftOffsetBinding;
            context.PopParent();
            closedLeftContentBorderStyle.Add(canvasLeftSetter);
            // Pops closedLeftContentBorderStyle, leaving the root style on top of the stack again
            // before the rule is added to it.
            context.PopParent();
            drawerHostStyle.Add(closedLeftContentBorderStyle);
            global::Avalonia.Styling.Style openLeftContentBorderStyle;
            openLeftContentBorderStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            // An open left drawer sits at Canvas.Left 0. When IsDrawerOpen flips, Left switches
            // between 0 and the converted ActualDrawerWidth. For a width of 320, Left moves from
            // the converter's output for 320 to 0, animated over 250 ms when :animated is set.
            openLeftContentBorderStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Canvas.LeftProperty, Value = 0.000000d});
            drawerHostStyle.Add(openLeftContentBorderStyle);
            global::Avalonia.Styling.Style closedRightContentBorderStyle;
            closedRightContentBorderStyle = new global::Avalonia.Styling.Style();
            context.PushParent(closedRightContentBorderStyle);

            // Mirror of the closed-left rule for `^:drawer-right[IsDrawerOpen=False]`, binding
            // Canvas.Right instead of Canvas.Left with the same path, source and converter.
            closedRightContentBorderStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, false)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder");
            global::Avalonia.Styling.Setter canvasRightSetter;
            canvasRightSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(canvasRightSetter);

            canvasRightSetter.Property = global::Avalonia.Controls.Canvas.RightProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension rightOffsetBindingExtension;
            rightOffsetBindingExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("ActualDrawerWidth");
            context.PushParent(rightOffsetBindingExtension);
            global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension rightRelativeSourceExtension;
            rightRelativeSourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(global::Avalonia.Data.RelativeSourceMode.TemplatedParent);
            context.ProvideTargetProperty = XamlIlHelpers.ReflectionRelativeSourceProperty();
            global::Avalonia.Data.RelativeSource rightRelativeSource;
            rightRelativeSource = rightRelativeSourceExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            rightOffsetBindingExtension.RelativeSource = rightRelativeSource;
            rightOffsetBindingExtension.Converter = global::DrareVel.Core.Controls.DrawerHost.NegativeDoubleConverter;
            context.PopParent();
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding rightOffsetBinding;
            rightOffsetBinding = rightOffsetBindingExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            // The finished binding becomes the setter's value only after the binding extension has
            // been popped, matching the left-side sequence step for step.
            canvasRightSetter.Value = rightOffsetBinding;
            context.PopParent();
            closedRightContentBorderStyle.Add(canvasRightSetter);
            context.PopParent();
            drawerHostStyle.Add(closedRightContentBorderStyle);
            global::Avalonia.Styling.Style openRightContentBorderStyle;
            // An open right drawer sits at Right 0. This rule is added straight to the same root
            // style that drawerHostStyle refers to.
            openRightContentBorderStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            openRightContentBorderStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Canvas.RightProperty, Value = 0.000000d});
            drawerHostStyle.Add(openRightContentBorderStyle);
            // Pops the root style so that styles is on top again, then adds the fully built rule
            // tree to the collection.
            context.PopParent();
            styles.Add(drawerHostStyle);
            context.PopParent();
            if ((object)styles is global::Avalonia.StyledElement styledElement) { global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope); }

            // Completes the context's name scope once every object has been built and attached.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Returns a new Styles filled by PopulateDrawerHostStyles; callers that already own a
        /// collection call Populate directly.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildDrawerHostStyles(global::System.IServiceProvider serviceProvider)
        {
             var styles = new global::Avalonia.Styling.Styles();
            PopulateDrawerHostStyles(serviceProvider, styles);
            return styles;
        }
        
        /// <summary>
        /// Fills an existing Styles with the TouchDragThumb rules. They fade the thumb in when
        /// visible, pick an icon glyph from Orientation and IsCompact, and tie visibility to touch
        /// mode unless it is set explicitly. Its structure and stack discipline match
        /// PopulateDrawerHostStyles.
        /// </summary>
        public static unsafe void PopulateTouchDragThumbStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(
                                          serviceProvider,
                                          new object[] { global::CompiledAvaloniaXaml.ThemeStyles.TouchDragThumbInstanceProvider.Singleton },
                                          "avares://DrareVel.Core/Controls/TouchDragThumb.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);
            global::Avalonia.Styling.Style touchDragThumbStyle;
            touchDragThumbStyle = new global::Avalonia.Styling.Style();
            context.PushParent(touchDragThumbStyle);

            // Selector equivalent to `TouchDragThumb`; every rule below is nested under it.
            touchDragThumbStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.TouchDragThumb));
            global::Avalonia.Styling.Setter transitionsSetter;
            transitionsSetter = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Animation.Transitions transitions;
            transitions = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.DoubleTransition opacityTransition;
            // FromTicks(2000000) is 200 ms, slightly shorter than the drawer's 250 ms. It uses the
            // same easing string and animates only Opacity.
            opacityTransition = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1"), Duration = global::System.TimeSpan.FromTicks(2000000L)};
            transitions.Add(opacityTransition);
            transitionsSetter.Value = transitions;
            touchDragThumbStyle.Add(transitionsSetter);
            // Here the template and its setter are created inline without being pushed onto the
            // context. Content is still a deferred factory: TouchDragThumbTemplateClosure.Build_1
            // builds the tree when the template is applied.
            touchDragThumbStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){ Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&TouchDragThumbTemplateClosure.Build_1), context)}});
            // Base opacity is 0. The IsVisible=True rule below raises it to 1, so with the 200 ms
            // transition the thumb fades in each time it becomes visible.
            touchDragThumbStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 0.000000d});
            touchDragThumbStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Stretch});
            global::Avalonia.Styling.Style horizontalGlyphStyle;
            // Selector `^[Orientation=Horizontal] /template/ FluentIcon#FluentIcon` sets
            // FAFontIcon.GlyphProperty on the named icon part. The vertical rule does the same for
            // Orientation=Vertical.
            horizontalGlyphStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Horizontal)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            horizontalGlyphStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE44"});
            touchDragThumbStyle.Add(horizontalGlyphStyle);
            global::Avalonia.Styling.Style verticalGlyphStyle;
            verticalGlyphStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Vertical)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            verticalGlyphStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE46"});
            touchDragThumbStyle.Add(verticalGlyphStyle);
            global::Avalonia.Styling.Style compactHorizontalGlyphStyle;
            // Matches only when Orientation is Horizontal and IsCompact is true. Added after the
            // orientation-only rules, it wins over them when both match, because the later of two
            // matching styles takes precedence.
            compactHorizontalGlyphStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Horizontal), global::DrareVel.Core.Controls.TouchDragThumb.IsCompactProperty, true)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            compactHorizontalGlyphStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE49"});
            touchDragThumbStyle.Add(compactHorizontalGlyphStyle);
            global::Avalonia.Styling.Style compactVerticalGlyphStyle;
            compactVerticalGlyphStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Vertical), global::DrareVel.Core.Controls.TouchDragThumb.IsCompactProperty, true)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            // Sets the same glyph value as the compact horizontal rule, so a compact thumb shows
            // one glyph whatever its orientation.
            compactVerticalGlyphStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE49"});
            touchDragThumbStyle.Add(compactVerticalGlyphStyle);
            global::Avalonia.Styling.Style visibleStyle;
            // Selector `^[IsVisible=True]`: this supplies the opacity of 1 that the base 0 fades
            // toward.
            visibleStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::Avalonia.Visual.IsVisibleProperty, true)};
            visibleStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            touchDragThumbStyle.Add(visibleStyle);
            global::Avalonia.Styling.Style notExplicitVisibleStyle;
            notExplicitVisibleStyle = new global::Avalonia.Styling.Style();
            context.PushParent(notExplicitVisibleStyle);

            // Applies only while IsExplicitVisible is false. IsVisible is then bound to the
            // thumb's own PointerStateAssist.IsTouchMode attached property, so the thumb shows,
            // and fades in through the rule above, only in touch mode. When IsExplicitVisible is
            // true, these styles leave IsVisible alone.
            notExplicitVisibleStyle.Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.IsExplicitVisibleProperty, false);
            global::Avalonia.Styling.Setter isVisibleSetter;
            isVisibleSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(isVisibleSetter);

            isVisibleSetter.Property = global::Avalonia.Visual.IsVisibleProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension touchModeBindingExtension;
            // `$self` makes the thumb itself the binding source. The `ci:` prefix in the
            // attached-property path is resolved through the context passed to ProvideValue.
            touchModeBindingExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("$self.(ci:PointerStateAssist.IsTouchMode)");
            // Unlike the DrawerHost bindings, this extension is not pushed, since it builds no
            // nested RelativeSource. The target property is still set only for this one
            // ProvideValue call.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding touchModeBinding;
            touchModeBinding = touchModeBindingExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            isVisibleSetter.Value = touchModeBinding;
            // Pops isVisibleSetter; the next pop removes notExplicitVisibleStyle, leaving the root
            // style on top before the rule is added.
            context.PopParent();
            notExplicitVisibleStyle.Add(isVisibleSetter);
            context.PopParent();
            touchDragThumbStyle.Add(notExplicitVisibleStyle);
            global::Avalonia.Styling.Style inListBoxStyle;
            // Selector `^.in-listbox` is a plain class, not a pseudoclass, so whatever uses the
            // thumb must add it.
            inListBoxStyle = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), "in-listbox")};
            // Thickness(-8, -8, 0, -8) is left, top, right, bottom, so the thumb extends 8 units
            // past its slot on the left, top and bottom while its right edge is unchanged.
            inListBoxStyle.Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.MarginProperty, Value = new global::Avalonia.Thickness(-8, -8, 0, -8)});
            touchDragThumbStyle.Add(inListBoxStyle);
            // Pops the root style, adds it to styles and then pops styles, returning the parent
            // stack to empty.
            context.PopParent();
            styles.Add(touchDragThumbStyle);
            context.PopParent();
            if ((object)styles is global::Avalonia.StyledElement styledElement) { global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope); }

            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Returns a new Styles filled by PopulateTouchDragThumbStyles, in the same way as
        /// BuildDrawerHostStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildTouchDragThumbStyles(global::System.IServiceProvider serviceProvider)
        {
             var styles = new global::Avalonia.Styling.Styles();
            PopulateTouchDragThumbStyles(serviceProvider, styles);
            return styles;
        }
    }
}
