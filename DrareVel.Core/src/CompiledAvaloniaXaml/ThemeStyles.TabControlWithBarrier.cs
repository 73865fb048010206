/*
 * Builds a TabControl template that puts the tab headers and the selected content side by side in
 * a DockPanel inside an outer Border. BuildTemplate builds the tree from the top down. The Border
 * takes its brushes, thickness, corner radius and alignments from the TabControl. A
 * TutorialBarrier is docked by TabStripPlacement and wraps the items presenter. A clipping Panel
 * holds two content presenters made by CreateContentHost. Each part is named and, when a name
 * scope is available, registered under that name, so the TabControl can look it up.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using DrareVel.Core.Controls.Tutorial;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        /// <summary>
        /// There is one shared instance, reached through Singleton; the private constructor stops
        /// any other instance from being made.
        /// </summary>
        private sealed class TabControlWithBarrierPopulator : XmlNamespaceInfoProvider
        {
            public static readonly TabControlWithBarrierPopulator Singleton = new();

            private TabControlWithBarrierPopulator()
            {
            }
        }

        private static class TabControlWithBarrierTemplateClosure
        {
            /// <summary>
            /// The Fluent TabControl template with the tab headers inside a TutorialBarrier, so a
            /// tutorial can keep the user on one tab. The part names are the ones TabControl and
            /// its theme look for.
            /// </summary>
            public static object BuildTemplate(IServiceProvider serviceProvider)
            {
                // The provider may have no INameScope, which leaves this null; the registrations
                // below then do nothing, and the parts keep only their Name.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var border = new Border();
                // Each TemplateBinding follows the TabControl's own property, so changing it on
                // the control restyles the frame live.
                border[!Border.BackgroundProperty] = new TemplateBinding(TemplatedControl.BackgroundProperty);
                border[!Border.BorderBrushProperty] = new TemplateBinding(TemplatedControl.BorderBrushProperty);
                border[!Border.BorderThicknessProperty] = new TemplateBinding(TemplatedControl.BorderThicknessProperty);
                border[!Border.CornerRadiusProperty] = new TemplateBinding(TemplatedControl.CornerRadiusProperty);
                border[!Layoutable.HorizontalAlignmentProperty] = new TemplateBinding(Layoutable.HorizontalAlignmentProperty);
                border[!Layoutable.VerticalAlignmentProperty] = new TemplateBinding(Layoutable.VerticalAlignmentProperty);

                var dockPanel = new DockPanel();
                border.Child = dockPanel;

                // The barrier takes the strip's dock side, so TabStripPlacement still works.
                var barrier = new TutorialBarrier();
                // The barrier must be added before the content panel: DockPanel docks children in
                // the order they are added, and by default the last child fills whatever space is
                // left.
                dockPanel.Children.Add(barrier);
                // For example, a TabStripPlacement of Left docks the barrier on the left, and the
                // content fills the rest of the panel to its right.
                barrier[!DockPanel.DockProperty] = new TemplateBinding(TabControl.TabStripPlacementProperty);

                var itemsPresenter = new ItemsPresenter { Name = "PART_ItemsPresenter" };
                barrier.Content = itemsPresenter;
                nameScope?.Register("PART_ItemsPresenter", itemsPresenter);
                // The TabControl's ItemsPanel decides how the headers are laid out inside the
                // presenter.
                itemsPresenter[!ItemsPresenter.ItemsPanelProperty] = new TemplateBinding(ItemsControl.ItemsPanelProperty);

                // TabControl fills the two hosts itself; the second one serves page transitions.
                var contentPanel = new Panel();
                dockPanel.Children.Add(contentPanel);
                // Template priority lets a style or a local value on this panel still override the
                // clipping.
                contentPanel.SetValue(Visual.ClipToBoundsProperty, true, BindingPriority.Template);
                // PART_SelectedContentHost2 is added first, so PART_SelectedContentHost, as the
                // later child of the Panel, is drawn on top of it.
                contentPanel.Children.Add(CreateContentHost(nameScope, "PART_SelectedContentHost2"));
                contentPanel.Children.Add(CreateContentHost(nameScope, "PART_SelectedContentHost"));

                return border;
            }

            /// <summary>
            /// Makes one named content presenter and registers it under the same name. Its Margin
            /// comes from the TabControl's Padding, so a Padding of 12 insets the page by 12 pixels
            /// on every side, and both content alignments pass straight through.
            /// </summary>
            private static ContentPresenter CreateContentHost(INameScope nameScope, string name)
            {
                var host = new ContentPresenter { Name = name };
                nameScope?.Register(name, host);
                host[!Layoutable.MarginProperty] = new TemplateBinding(TemplatedControl.PaddingProperty);
                host[!ContentPresenter.HorizontalContentAlignmentProperty] = new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty);
                host[!ContentPresenter.VerticalContentAlignmentProperty] = new TemplateBinding(ContentControl.VerticalContentAlignmentProperty);
                return host;
            }
        }
    }
}
