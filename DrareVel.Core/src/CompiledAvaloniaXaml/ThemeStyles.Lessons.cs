/*
 * Builds the LessonsListBox control theme and the pieces it keeps as resources: two converters for
 * the list, one for the lessons' ClassInfo, three lesson control templates, the items panel, the
 * item template, and the control templates of the list and its items. BuildLessonsListBoxTheme
 * creates the context, pushes an empty dictionary onto its parent stack, runs the closure's theme
 * builder and then merges the finished theme's resources into that dictionary. The Build_ methods
 * take only a service provider and resolve what they depend on with StaticResource through it.
 * They therefore work only once the merged dictionary can answer those keys. The item template
 * chains them: LessonsListBoxItemTemplateMultiConverter picks one of the three DataTemplates, and
 * the expanded and minimized controls bind ClassInfo through ClassInfoMultiConverter.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Transformation;
using Avalonia.Styling;
using DrareVel.Core.Controls.LessonsControls;
using DrareVel.Core.Converters;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// The LessonsListBox control theme. Its deferred templates and resources capture the
        /// parent stack at the time they are made, before the theme exists, so the stack gets a
        /// dictionary that merges the theme's resources in once it is built: StaticResource in
        /// the builders below then finds the converters and lesson control templates.
        /// </summary>
        public static ControlTheme BuildLessonsListBoxTheme(IServiceProvider serviceProvider)
        {
            // The closure's builder gets this context rather than the raw serviceProvider, so the
            // parent pushed next is visible to it.
            var context = new XamlIlContext.Context<ControlTheme>(serviceProvider, null, null);
            // Starts empty and gains entries only through the merge after the theme is built.
            var themeResources = new ResourceDictionary();
            // Must come before the build: a stack captured without this dictionary would give the
            // later StaticResource lookups nowhere to find the theme's resources.
            context.PushParent(themeResources);
            var theme = (ControlTheme)LessonsListBoxThemeClosure.BuildLessonsListBoxTheme(context);
            // Adds the theme's own dictionary object, so a later lookup such as
            // "ClassInfoMultiConverter" made through themeResources finds the entry the theme
            // holds.
            themeResources.MergedDictionaries.Add(theme.Resources);
            return theme;
        }

        private partial class LessonsListBoxThemeClosure
        {
            /// <summary>
            /// Resolves key as a XAML StaticResource against serviceProvider; the ! only silences
            /// the nullable warning. Callers cast the result directly, so an entry of another type
            /// makes that cast throw InvalidCastException.
            /// </summary>
            private static object Resource(IServiceProvider serviceProvider, object key) =>
                new StaticResourceExtension(key).ProvideValue(serviceProvider)!;

            /// <summary>
            /// Stores a factory in Content instead of a control. The builder behind the function
            /// pointer runs only when that factory is invoked, using the serviceProvider captured
            /// now. Build_4, Build_6 and Build_8 each construct with new, so every invocation
            /// yields a fresh control.
            /// </summary>
            private static unsafe DataTemplate LessonControlTemplate(delegate*<IServiceProvider, object> builder, IServiceProvider serviceProvider) =>
                new() { Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>((IntPtr)builder, serviceProvider) };

            // The lesson's ClassInfo: the class plan's entry for the time point in the DataContext,
            // read again when the plan's time layout gains or loses points.
            private static void BindClassInfo(LessonControlBase control, IServiceProvider serviceProvider)
            {
                // Builds a Self-relative binding whose path starts at the control's ClassPlan
                // property. For example, ClassPlan(".TimeLayout.Layouts.Count") gives
                // "(LessonControlBase.ClassPlan).TimeLayout.Layouts.Count". TypeResolver ignores
                // its arguments and always answers LessonControlBase, so the type name in the path
                // needs no namespace mapping.
                static Binding ClassPlan(string path) => new()
                {
                    Path = "(LessonControlBase.ClassPlan)" + path,
                    RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                    TypeResolver = (_, _) => typeof(LessonControlBase)
                };

                // The converter is looked up when the template runs, through the provider captured
                // with it, which is why the merged dictionary must be in place by then.
                var binding = new MultiBinding { Converter = (ClassInfoMultiConverter)Resource(serviceProvider, "ClassInfoMultiConverter") };
                // The converter receives values in this order: 0 is the plan itself, 1 the
                // DataContext, 2 the layout count. Adding or reordering bindings shifts these
                // indices.
                binding.Bindings.Add(ClassPlan(""));
                binding.Bindings.Add(new Binding("."));
                // Only changes of this value matter: a new count makes the multi-binding call the
                // converter again even when the plan object stays the same.
                binding.Bindings.Add(ClassPlan(".TimeLayout.Layouts.Count"));
                control.Bind(LessonControlBase.ClassInfoProperty, binding);
            }

            /// <summary>ClassInfoMultiConverter resource.</summary>
            public static object Build_2(IServiceProvider serviceProvider) => new ClassInfoMultiConverter();

            /// <summary>Separator lesson control template.</summary>
            public static unsafe object Build_3(IServiceProvider serviceProvider) => LessonControlTemplate(&Build_4, serviceProvider);

            /// <summary>
            /// Unlike the expanded and minimized builders, the separator gets no ClassInfo binding.
            /// </summary>
            public static object Build_4(IServiceProvider serviceProvider) => new LessonControlSeparator();

            /// <summary>Expanded lesson control template.</summary>
            public static unsafe object Build_5(IServiceProvider serviceProvider) => LessonControlTemplate(&Build_6, serviceProvider);

            /// <summary>
            /// Every call makes a new expanded control with its own ClassInfo binding.
            /// </summary>
            public static object Build_6(IServiceProvider serviceProvider)
            {
                var control = new LessonControlExpanded();
                BindClassInfo(control, serviceProvider);
                return control;
            }

            /// <summary>Minimized lesson control template.</summary>
            public static unsafe object Build_7(IServiceProvider serviceProvider) => LessonControlTemplate(&Build_8, serviceProvider);

            /// <summary>
            /// Same steps as Build_6; only the control type differs.
            /// </summary>
            public static object Build_8(IServiceProvider serviceProvider)
            {
                var control = new LessonControlMinimized();
                BindClassInfo(control, serviceProvider);
                return control;
            }

            /// <summary>LessonsListBoxItemTemplateMultiConverter resource, given the three lesson control templates.</summary>
            public static object Build_9(IServiceProvider serviceProvider) => new LessonsListBoxItemTemplateMultiConverter
            {
                SeparatorTemplate = (IDataTemplate)Resource(serviceProvider, LessonsListBox.SeparatorLessonControlResourceKey),
                ExpandedTemplate = (IDataTemplate)Resource(serviceProvider, LessonsListBox.ExpandedLessonControlResourceKey),
                MinimizedTemplate = (IDataTemplate)Resource(serviceProvider, LessonsListBox.MinimizedLessonControlResourceKey)
            };

            /// <summary>LessonsListBoxFadingStateConverter resource.</summary>
            public static object Build_10(IServiceProvider serviceProvider) => new LessonsListBoxFadingStateConverter();

            /// <summary>Items panel: the time points in one row.</summary>
            public static object Build_11(IServiceProvider serviceProvider)
            {
                var panel = new StackPanel();
                // Template priority, so a local value or an animation on the panel still wins over
                // this orientation.
                panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);
                return panel;
            }

            /// <summary>
            /// Item template of a TimeLayoutItem: a ContentControl whose template the item template
            /// converter picks from the time type and the item's selection, faded once passed.
            /// </summary>
            public static object Build_12(IServiceProvider serviceProvider)
            {
                // Binds path on the nearest ancestor of the given type. For example,
                // Ancestor(typeof(ListBoxItem), "IsSelected") reads the selection state of the
                // container hosting this item.
                static Binding Ancestor(Type type, string path) => new(path)
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = type }
                };

                var host = new ContentControl();
                // Content is the item itself, the DataContext, which the chosen DataTemplate then
                // renders.
                host.Bind(ContentControl.ContentProperty, new Binding("."));

                var templateBinding = new MultiBinding
                {
                    Converter = (LessonsListBoxItemTemplateMultiConverter)Resource(serviceProvider, "LessonsListBoxItemTemplateMultiConverter")
                };
                // Converter values are 0, the item, and 1, the container's IsSelected. Selecting
                // or deselecting re-runs the converter and can swap the template.
                templateBinding.Bindings.Add(new Binding("."));
                templateBinding.Bindings.Add(Ancestor(typeof(ListBoxItem), nameof(ListBoxItem.IsSelected)));
                host.Bind(ContentControl.ContentTemplateProperty, templateBinding);

                var fadingBinding = new MultiBinding
                {
                    Converter = (LessonsListBoxFadingStateConverter)Resource(serviceProvider, "LessonsListBoxFadingStateConverter")
                };
                // Values are 0, the item; 1, the list's ItemsSource; 2, its SelectedIndex.
                // Replacing the items or moving the selection recomputes the opacity.
                fadingBinding.Bindings.Add(new Binding("."));
                fadingBinding.Bindings.Add(Ancestor(typeof(LessonsListBox), nameof(LessonsListBox.ItemsSource)));
                fadingBinding.Bindings.Add(Ancestor(typeof(LessonsListBox), nameof(LessonsListBox.SelectedIndex)));
                // The converter's result feeds Opacity with no further converter in between.
                host.Bind(Visual.OpacityProperty, fadingBinding);
                return host;
            }

            /// <summary>
            /// ListBoxItem template: the content presenter, and the selection indicator that the
            /// :selected style shows at full height.
            /// </summary>
            public static object Build_13(IServiceProvider serviceProvider)
            {
                // An as-cast: with no name scope, the parts below keep their names but are not
                // registered.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var root = new Panel();

                var presenter = new ContentPresenter();
                // Added first, so it lies beneath the indicator, which Panel draws later and
                // therefore on top.
                root.Children.Add(presenter);
                // PART_ContentPresenter is the name a ContentControl uses to recognise its content
                // presenter; renaming it breaks content hosting.
                presenter.Name = "PART_ContentPresenter";
                nameScope?.Register("PART_ContentPresenter", presenter);
                // Each TemplateBinding forwards the ListBoxItem's own property, so Background,
                // CornerRadius, Padding and alignments set on the item reach the presenter.
                presenter.Bind(ContentPresenter.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));
                presenter.Bind(ContentPresenter.CornerRadiusProperty, new TemplateBinding(TemplatedControl.CornerRadiusProperty));
                presenter.Bind(ContentPresenter.PaddingProperty, new TemplateBinding(TemplatedControl.PaddingProperty));
                presenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
                presenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
                presenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty));
                presenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));

                var indicator = new Rectangle();
                root.Children.Add(indicator);
                indicator.Name = "SelectionIndicator";
                nameScope?.Register("SelectionIndicator", indicator);
                // A 3 by 16 bar at the left edge, vertically centred. A radius of 1.5 on both axes
                // is half its width, so its ends are fully rounded.
                indicator.SetValue(Layoutable.WidthProperty, 3d, BindingPriority.Template);
                indicator.SetValue(Layoutable.HeightProperty, 16d, BindingPriority.Template);
                indicator.SetValue(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left, BindingPriority.Template);
                indicator.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                indicator.SetValue(Rectangle.RadiusXProperty, 1.5, BindingPriority.Template);
                indicator.SetValue(Rectangle.RadiusYProperty, 1.5, BindingPriority.Template);
                // These two values are the unselected state, invisible and scaled to zero height,
                // so showing the bar means changing both.
                indicator.SetValue(Visual.IsVisibleProperty, false, BindingPriority.Template);
                indicator.SetValue(Visual.RenderTransformProperty, TransformOperations.Parse("scaleY(0)"), BindingPriority.Template);
                // Fill follows the ListViewItemSelectionIndicatorBrush resource as looked up from
                // the indicator, and updates if that resource changes.
                indicator.Bind(Shape.FillProperty, indicator.GetResourceObservable("ListViewItemSelectionIndicatorBrush"));
                return root;
            }

            /// <summary>LessonsListBox template: border, scroll viewer and items presenter.</summary>
            public static object Build_14(IServiceProvider serviceProvider)
            {
                // Same optional registration as Build_13.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var border = new Border();
                border.Name = "border";
                nameScope?.Register("border", border);
                border.Bind(Border.BackgroundProperty, new TemplateBinding(TemplatedControl.BackgroundProperty));
                border.Bind(Border.BorderBrushProperty, new TemplateBinding(TemplatedControl.BorderBrushProperty));
                border.Bind(Border.BorderThicknessProperty, new TemplateBinding(TemplatedControl.BorderThicknessProperty));
                border.Bind(Border.CornerRadiusProperty, new TemplateBinding(TemplatedControl.CornerRadiusProperty));

                var scrollViewer = new ScrollViewer();
                border.Child = scrollViewer;
                // The PART_ names are kept as is so that lookups by name in the template's scope
                // find these parts.
                scrollViewer.Name = "PART_ScrollViewer";
                nameScope?.Register("PART_ScrollViewer", scrollViewer);
                // These TemplateBindings read ScrollViewer's attached scroll bar properties from
                // the LessonsListBox, so setting them on the list reaches this viewer.
                scrollViewer.Bind(ScrollViewer.HorizontalScrollBarVisibilityProperty, new TemplateBinding(ScrollViewer.HorizontalScrollBarVisibilityProperty));
                scrollViewer.Bind(ScrollViewer.VerticalScrollBarVisibilityProperty, new TemplateBinding(ScrollViewer.VerticalScrollBarVisibilityProperty));

                var itemsPresenter = new ItemsPresenter();
                scrollViewer.Content = itemsPresenter;
                itemsPresenter.Name = "PART_ItemsPresenter";
                nameScope?.Register("PART_ItemsPresenter", itemsPresenter);
                // The panel comes from the list's ItemsPanel; for example, it is the horizontal
                // StackPanel of Build_11 when that is what the list uses.
                itemsPresenter.Bind(ItemsPresenter.ItemsPanelProperty, new TemplateBinding(ItemsControl.ItemsPanelProperty));
                // The list's Padding becomes the presenter's Margin inside the scroll viewer, so
                // the padding scrolls with the items instead of staying fixed at the border.
                itemsPresenter.Bind(Layoutable.MarginProperty, new TemplateBinding(TemplatedControl.PaddingProperty));
                return border;
            }
        }
    }
}
