namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// Fills the given Styles with the DrawerHost rules: the control template, the slide and
        /// fade transitions, and the open and closed positions for a left or right drawer. Rules
        /// are added in order, and later rules win where they match the same element with equal
        /// specificity.
        /// </summary>
        public static unsafe void PopulateDrawerHostStyles(global::System.IServiceProvider c, global::Avalonia.Styling.Styles d)
        {
            // The context resolves markup extensions and relative sources against the DrawerHost
            // resource URI. It keeps a parent stack, so every PushParent below must be matched by
            // a PopParent before the next sibling is built.
            var serviceProvider = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(
                                          c,
                                          new object[] { global::CompiledAvaloniaXaml.ThemeStyles.DrawerHostInstanceProvider.Singleton },
                                          "avares://DrareVel.Core/Controls/DrawerHost.axaml");
            serviceProvider.RootObject = d;
            serviceProvider.IntermediateRoot = d;
            global::Avalonia.Styling.Styles v;
            v = d;
            global::Avalonia.Styling.Styles i;
            i = v;
            serviceProvider.PushParent(i);
            global::Avalonia.Styling.Styles x;
            x = i;
            global::Avalonia.Styling.Style y;
            y = new global::Avalonia.Styling.Style();
            global::Avalonia.Styling.Style k;
            k=y;
            serviceProvider.PushParent(k);

            // Every nested selector below starts from this DrawerHost match through Nesting.
            k.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.DrawerHost));
            global::Avalonia.Styling.Style @as;
            @as = k;
            global::Avalonia.Styling.Style by;
            by = k;
            global::Avalonia.Styling.Setter cp;
            cp = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter o;
            o=cp;
            serviceProvider.PushParent(o);

            o.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Styling.Setter cx;
            cx = o;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate cy;
            cy = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate p;
            p=cy;
            serviceProvider.PushParent(p);
            
            // The template body is built lazily through Build_1 each time a DrawerHost applies it.
            // It reuses this context, so it must be created while the setter and template are the
            // current parents.
            p.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&DrawerHostTemplateClosure.Build_1), serviceProvider);
            serviceProvider.PopParent();
            cx.Value = cy;
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)by).Add(cp);
            global::Avalonia.Styling.Style dg;
            dg = @as;
            global::Avalonia.Styling.Style @do;
            // Transitions live only under the :animated class. Without that class, opening and
            // closing jump straight to the end position with no slide or fade.
            @do = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":animated")};
            global::Avalonia.Styling.Style id;
            id = @do;
            global::Avalonia.Styling.Style @if;
            @if = id;
            global::Avalonia.Styling.Style @in;
            // Template() reaches into the applied template by part name. Renaming
            // PART_DrawerContentBorder in the template silently stops every rule that targets it.
            @in = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            global::Avalonia.Styling.Style @is;
            @is = @in;
            global::Avalonia.Styling.Setter on;
            on = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Styling.Setter @or;
            @or = on;
            global::Avalonia.Animation.Transitions @add;
            @add = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.Transitions afg;
            afg = @add;
            global::Avalonia.Animation.Transitions afh;
            afh = afg;
            global::Avalonia.Animation.DoubleTransition afi;
            // 2500000 ticks is 0.25 s, because one tick is 100 ns. The spline control points (0,0)
            // and (0,1) give a curve that moves fast at first and settles slowly. The same values
            // are used for Left, Right and Opacity so the slide and fade finish together.
            afi = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Controls.Canvas.LeftProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            ((global::Avalonia.Collections.AvaloniaList<global::Avalonia.Animation.ITransition>)afh).Add(afi);
            global::Avalonia.Animation.Transitions afj;
            afj = afg;
            global::Avalonia.Animation.DoubleTransition afk;
            // The Right transition is needed because the right-hand drawer is positioned through
            // Canvas.Right, not Canvas.Left.
            afk = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Controls.Canvas.RightProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            ((global::Avalonia.Collections.AvaloniaList<global::Avalonia.Animation.ITransition>)afj).Add(afk);
            global::Avalonia.Animation.DoubleTransition afl;
            afl = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            ((global::Avalonia.Collections.AvaloniaList<global::Avalonia.Animation.ITransition>)afg).Add(afl);
            @or.Value = @add;
            ((global::Avalonia.Styling.StyleBase)@is).Add(on);
            ((global::Avalonia.Styling.StyleBase)@if).Add(@in);
            global::Avalonia.Styling.Style afm;
            // The ignore layer only fades and does not slide, so it gets an Opacity transition
            // alone.
            afm = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Border)), "PART_IgnoreLayer")};
            global::Avalonia.Styling.Style afn;
            afn = afm;
            global::Avalonia.Styling.Setter afo;
            afo = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Styling.Setter afp;
            afp = afo;
            global::Avalonia.Animation.Transitions afq;
            afq = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.Transitions afr;
            afr = afq;
            global::Avalonia.Animation.DoubleTransition afs;
            afs = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Duration = global::System.TimeSpan.FromTicks(2500000L), Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1")};
            ((global::Avalonia.Collections.AvaloniaList<global::Avalonia.Animation.ITransition>)afr).Add(afs);
            afp.Value = afq;
            ((global::Avalonia.Styling.StyleBase)afn).Add(afo);
            ((global::Avalonia.Styling.StyleBase)id).Add(afm);
            ((global::Avalonia.Styling.StyleBase)dg).Add(@do);
            global::Avalonia.Styling.Style aft;
            aft = @as;
            global::Avalonia.Styling.Style afu;
            // Left alignment applies only to the canvas when the :drawer-left class is set. It
            // pairs with the Canvas.Left rules further down.
            afu = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left")), typeof(global::Avalonia.Controls.Canvas)), "DrawerCanvas")};
            ((global::Avalonia.Styling.StyleBase)afu).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left});
            ((global::Avalonia.Styling.StyleBase)aft).Add(afu);
            global::Avalonia.Styling.Style afx;
            afx = @as;
            global::Avalonia.Styling.Style afy;
            // Right alignment mirrors the left case for :drawer-right and pairs with the
            // Canvas.Right rules.
            afy = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right")), typeof(global::Avalonia.Controls.Canvas)), "DrawerCanvas")};
            ((global::Avalonia.Styling.StyleBase)afy).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Right});
            ((global::Avalonia.Styling.StyleBase)afx).Add(afy);
            global::Avalonia.Styling.Style agb;
            agb = @as;
            global::Avalonia.Styling.Style agc;
            // When open, both the ignore layer and the content are made fully opaque. No
            // closed-state opacity is set in this method, so the closed value comes from the
            // template or its default.
            agc = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_IgnoreLayer")};
            ((global::Avalonia.Styling.StyleBase)agc).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            ((global::Avalonia.Styling.StyleBase)agb).Add(agc);
            global::Avalonia.Styling.Style agf;
            agf = @as;
            global::Avalonia.Styling.Style agg;
            agg = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            ((global::Avalonia.Styling.StyleBase)agg).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            ((global::Avalonia.Styling.StyleBase)agf).Add(agg);
            global::Avalonia.Styling.Style agj;
            agj = @as;
            global::Avalonia.Styling.Style agk;
            agk = new global::Avalonia.Styling.Style();
            k=agk;
            serviceProvider.PushParent(k);

            // A closed left drawer takes its Left offset from the templated parent's
            // ActualDrawerWidth. This keeps the offset tracking the drawer's real width instead of
            // a fixed number.
            k.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, false)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder");
            global::Avalonia.Styling.Style agl;
            agl = k;
            global::Avalonia.Styling.Setter agm;
            agm = new global::Avalonia.Styling.Setter();
            o=agm;
            serviceProvider.PushParent(o);

            o.Property = global::Avalonia.Controls.Canvas.LeftProperty;
            global::Avalonia.Styling.Setter agn;
            agn = o;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension ago;
            // The binding path is resolved by reflection at runtime, so renaming ActualDrawerWidth
            // on DrawerHost breaks this only when it runs, not when it is built.
            ago = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("ActualDrawerWidth");
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension s;
            s=ago;
            serviceProvider.PushParent(s);
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension agp;
            agp = s;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension agq;
            agq = s;
            global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension agr;
            // TemplatedParent makes the source the DrawerHost that owns the template, not the
            // border that the setter targets.
            agr = new global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(global::Avalonia.Data.RelativeSourceMode.TemplatedParent);
            XamlIlContext.Context<global::Avalonia.Styling.Styles> ags;
            ags = serviceProvider;
            // ProvideTargetProperty is set only around ProvideValue and then cleared, so the next
            // extension does not see a stale target.
            serviceProvider.ProvideTargetProperty = XamlIlHelpers.ReflectionRelativeSourceProperty();
            global::Avalonia.Data.RelativeSource agt;
            agt = agr.ProvideValue(ags);
            serviceProvider.ProvideTargetProperty = null;
            agq.RelativeSource = agt;
            // NegativeDoubleConverter turns the width into the offset. A negative result pushes
            // the border off the left edge by its own width.
            agp.Converter = global::DrareVel.Core.Controls.DrawerHost.NegativeDoubleConverter;
            serviceProvider.PopParent();
            XamlIlContext.Context<global::Avalonia.Styling.Styles> agu;
            agu = serviceProvider;
            serviceProvider.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding agv;
            // The binding is created only after its RelativeSource and Converter are set and its
            // parent is popped. Moving this earlier would produce a binding without them.
            agv = ago.ProvideValue(agu);
            serviceProvider.ProvideTargetProperty = null;
            agn.Value = agv;
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)agl).Add(agm);
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)agj).Add(agk);
            global::Avalonia.Styling.Style agw;
            agw = @as;
            global::Avalonia.Styling.Style agx;
            // An open left drawer sits at Left 0. With :animated set, the Canvas.Left transition
            // slides it from the bound closed offset to 0.
            agx = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-left"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            ((global::Avalonia.Styling.StyleBase)agx).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Canvas.LeftProperty, Value = 0.000000d});
            ((global::Avalonia.Styling.StyleBase)agw).Add(agx);
            global::Avalonia.Styling.Style aha;
            aha = @as;
            global::Avalonia.Styling.Style ahb;
            ahb = new global::Avalonia.Styling.Style();
            k=ahb;
            serviceProvider.PushParent(k);

            // This mirrors the left case: a closed right drawer is offset through Canvas.Right by
            // the converted ActualDrawerWidth.
            k.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, false)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder");
            global::Avalonia.Styling.Style ahc;
            ahc = k;
            global::Avalonia.Styling.Setter ahd;
            ahd = new global::Avalonia.Styling.Setter();
            o=ahd;
            serviceProvider.PushParent(o);

            o.Property = global::Avalonia.Controls.Canvas.RightProperty;
            global::Avalonia.Styling.Setter ahe;
            ahe = o;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension ahf;
            ahf = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("ActualDrawerWidth");
            s=ahf;
            serviceProvider.PushParent(s);
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension ahg;
            ahg = s;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension ahh;
            ahh = s;
            global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension ahi;
            ahi = new global::Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(global::Avalonia.Data.RelativeSourceMode.TemplatedParent);
            XamlIlContext.Context<global::Avalonia.Styling.Styles> ahj;
            ahj = serviceProvider;
            serviceProvider.ProvideTargetProperty = XamlIlHelpers.ReflectionRelativeSourceProperty();
            global::Avalonia.Data.RelativeSource ahk;
            ahk = ahi.ProvideValue(ahj);
            serviceProvider.ProvideTargetProperty = null;
            ahh.RelativeSource = ahk;
            ahg.Converter = global::DrareVel.Core.Controls.DrawerHost.NegativeDoubleConverter;
            serviceProvider.PopParent();
            XamlIlContext.Context<global::Avalonia.Styling.Styles> ahl;
            ahl = serviceProvider;
            serviceProvider.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding ahm;
            ahm = ahf.ProvideValue(ahl);
            serviceProvider.ProvideTargetProperty = null;
            ahe.Value = ahm;
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)ahc).Add(ahd);
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)aha).Add(ahb);
            global::Avalonia.Styling.Style ahn;
            // An open right drawer sits at Right 0. This rule is added straight to the same root
            // style that @as refers to.
            ahn = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":drawer-right"), global::DrareVel.Core.Controls.DrawerHost.IsDrawerOpenProperty, true)), typeof(global::Avalonia.Controls.Border)), "PART_DrawerContentBorder")};
            ((global::Avalonia.Styling.StyleBase)ahn).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Canvas.RightProperty, Value = 0.000000d});
            ((global::Avalonia.Styling.StyleBase)@as).Add(ahn);
            // This pop closes the DrawerHost style pushed at the start. The pop that follows
            // closes the Styles root, leaving the stack empty again.
            serviceProvider.PopParent();
            x.Add(y);
            serviceProvider.PopParent();
            // The name scope is attached only when the root is a StyledElement. For a plain Styles
            // root the check fails and nothing is attached.
            if ((object)v is global::Avalonia.StyledElement __styledElement) { global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, serviceProvider.AvaloniaNameScope); }

            // Complete ends registration in the name scope once every named element has been
            // added.
            serviceProvider.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Returns a new Styles on every call. Nothing is cached, so each caller gets its own rule
        /// objects.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildDrawerHostStyles(global::System.IServiceProvider c)
        {
             var d = new global::Avalonia.Styling.Styles();
            PopulateDrawerHostStyles(c, d);
            return d;
        }
        
        /// <summary>
        /// Fills the given Styles with the TouchDragThumb rules. The thumb starts transparent and
        /// fades in when visible. Its glyph depends on Orientation and IsCompact, and it is shown
        /// only in touch mode unless it is made visible explicitly.
        /// </summary>
        public static unsafe void PopulateTouchDragThumbStyles(global::System.IServiceProvider c, global::Avalonia.Styling.Styles d)
        {
            var serviceProvider = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(
                                          c,
                                          new object[] { global::CompiledAvaloniaXaml.ThemeStyles.TouchDragThumbInstanceProvider.Singleton },
                                          "avares://DrareVel.Core/Controls/TouchDragThumb.axaml");
            serviceProvider.RootObject = d;
            serviceProvider.IntermediateRoot = d;
            global::Avalonia.Styling.Styles s;
            s = d;
            global::Avalonia.Styling.Styles i;
            i = s;
            serviceProvider.PushParent(i);
            global::Avalonia.Styling.Styles t;
            t = i;
            global::Avalonia.Styling.Style v;
            v = new global::Avalonia.Styling.Style();
            global::Avalonia.Styling.Style k;
            k=v;
            serviceProvider.PushParent(k);

            // Every nested selector below starts from this TouchDragThumb match.
            k.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.TouchDragThumb));
            global::Avalonia.Styling.Style x;
            x = k;
            global::Avalonia.Styling.Style y;
            y = k;
            global::Avalonia.Styling.Setter @as;
            @as = new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Animation.Animatable.TransitionsProperty};
            global::Avalonia.Styling.Setter by;
            by = @as;
            global::Avalonia.Animation.Transitions cp;
            cp = new global::Avalonia.Animation.Transitions();
            global::Avalonia.Animation.Transitions cx;
            cx = cp;
            global::Avalonia.Animation.DoubleTransition cy;
            // 2000000 ticks is 0.2 s, slightly shorter than the 0.25 s drawer transitions. The
            // easing spline is the same.
            cy = new global::Avalonia.Animation.DoubleTransition(){ Property = global::Avalonia.Visual.OpacityProperty, Easing = global::Avalonia.Animation.Easings.Easing.Parse("0,0 0,1"), Duration = global::System.TimeSpan.FromTicks(2000000L)};
            ((global::Avalonia.Collections.AvaloniaList<global::Avalonia.Animation.ITransition>)cx).Add(cy);
            by.Value = cp;
            ((global::Avalonia.Styling.StyleBase)y).Add(@as);
            ((global::Avalonia.Styling.StyleBase)x).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){ Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)(&TouchDragThumbTemplateClosure.Build_1), serviceProvider)}});
            ((global::Avalonia.Styling.StyleBase)x).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 0.000000d});
            ((global::Avalonia.Styling.StyleBase)x).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Stretch});
            global::Avalonia.Styling.Style @add;
            @add = x;
            global::Avalonia.Styling.Style afg;
            // The FluentIcon part of the template is matched by name, so renaming that part in the
            // template stops every glyph rule here.
            afg = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Horizontal)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            ((global::Avalonia.Styling.StyleBase)afg).Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE44"});
            ((global::Avalonia.Styling.StyleBase)@add).Add(afg);
            global::Avalonia.Styling.Style afj;
            afj = x;
            global::Avalonia.Styling.Style afk;
            afk = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Vertical)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            ((global::Avalonia.Styling.StyleBase)afk).Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE46"});
            ((global::Avalonia.Styling.StyleBase)afj).Add(afk);
            global::Avalonia.Styling.Style afn;
            afn = x;
            global::Avalonia.Styling.Style afo;
            // The compact rules add an IsCompact condition on top of the orientation condition.
            // Being more specific and added later, they override the plain orientation glyph. Both
            // orientations then share one compact glyph.
            afo = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Horizontal), global::DrareVel.Core.Controls.TouchDragThumb.IsCompactProperty, true)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            ((global::Avalonia.Styling.StyleBase)afo).Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE49"});
            ((global::Avalonia.Styling.StyleBase)afn).Add(afo);
            global::Avalonia.Styling.Style afr;
            afr = x;
            global::Avalonia.Styling.Style afs;
            afs = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.OrientationProperty, global::Avalonia.Layout.Orientation.Vertical), global::DrareVel.Core.Controls.TouchDragThumb.IsCompactProperty, true)), typeof(global::DrareVel.Core.Controls.FluentIcon)), "FluentIcon")};
            ((global::Avalonia.Styling.StyleBase)afs).Add(new global::Avalonia.Styling.Setter(){ Property = global::FluentAvalonia.UI.Controls.FAFontIcon.GlyphProperty, Value = "\uEE49"});
            ((global::Avalonia.Styling.StyleBase)afr).Add(afs);
            global::Avalonia.Styling.Style afv;
            afv = x;
            global::Avalonia.Styling.Style afw;
            // Opacity rises to 1 only while IsVisible is true. Together with the base value of 0,
            // this makes every change in visibility fade in.
            afw = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::Avalonia.Visual.IsVisibleProperty, true)};
            ((global::Avalonia.Styling.StyleBase)afw).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Visual.OpacityProperty, Value = 1.000000d});
            ((global::Avalonia.Styling.StyleBase)afv).Add(afw);
            global::Avalonia.Styling.Style afz;
            afz = x;
            global::Avalonia.Styling.Style aga;
            aga = new global::Avalonia.Styling.Style();
            k=aga;
            serviceProvider.PushParent(k);

            // When IsExplicitVisible is false, visibility follows touch mode. When it is true,
            // this rule does not apply and IsVisible keeps whatever is set elsewhere.
            k.Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Nesting(null), global::DrareVel.Core.Controls.TouchDragThumb.IsExplicitVisibleProperty, false);
            global::Avalonia.Styling.Style agb;
            agb = k;
            global::Avalonia.Styling.Setter agc;
            agc = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter o;
            o=agc;
            serviceProvider.PushParent(o);

            o.Property = global::Avalonia.Visual.IsVisibleProperty;
            global::Avalonia.Styling.Setter agd;
            agd = o;
            global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension age;
            // The attached property is read from the thumb itself through $self by reflection. The
            // ci prefix must resolve in this file's namespace context.
            age = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("$self.(ci:PointerStateAssist.IsTouchMode)");
            XamlIlContext.Context<global::Avalonia.Styling.Styles> agf;
            agf = serviceProvider;
            serviceProvider.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
            global::Avalonia.Data.ReflectionBinding agg;
            agg = age.ProvideValue(agf);
            serviceProvider.ProvideTargetProperty = null;
            agd.Value = agg;
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)agb).Add(agc);
            serviceProvider.PopParent();
            ((global::Avalonia.Styling.StyleBase)afz).Add(aga);
            global::Avalonia.Styling.Style agh;
            // The in-listbox class pulls the thumb out by 8 on the left, top and bottom, and
            // leaves the right edge unchanged.
            agh = new global::Avalonia.Styling.Style(){ Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), "in-listbox")};
            ((global::Avalonia.Styling.StyleBase)agh).Add(new global::Avalonia.Styling.Setter(){ Property = global::Avalonia.Layout.Layoutable.MarginProperty, Value = new global::Avalonia.Thickness(-8, -8, 0, -8)});
            ((global::Avalonia.Styling.StyleBase)x).Add(agh);
            // This pop closes the TouchDragThumb style. The pop that follows closes the Styles
            // root, balancing the two initial pushes.
            serviceProvider.PopParent();
            t.Add(v);
            serviceProvider.PopParent();
            if ((object)s is global::Avalonia.StyledElement __styledElement) { global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, serviceProvider.AvaloniaNameScope); }

            serviceProvider.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Returns a new Styles on every call, built from a new collection each time.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildTouchDragThumbStyles(global::System.IServiceProvider c)
        {
             var d = new global::Avalonia.Styling.Styles();
            PopulateTouchDragThumbStyles(c, d);
            return d;
        }
    }
}
