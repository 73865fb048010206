using System;
using System.Linq;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data.Core;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using Avalonia.VisualTree;
using DrareVel.Controls.EditMode;
using DrareVel.Core.Assists;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        private static readonly Uri CommandBarStylesUri = new("avares://DrareVel/src/DrareVel/Assets/CommandBarStyles.axaml");

        /// <summary>
        /// The EditableComponentsListBox control theme: the list with its add button, the
        /// components panel, and item containers that show the tool bar over the selected
        /// component in edit mode.
        /// </summary>
        public static unsafe ControlTheme BuildEditableComponentsListBoxTheme(IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var itemTheme = new ControlTheme(typeof(ListBoxItem))
            {
                Setters =
                {
                    new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                            (nint)(delegate*<IServiceProvider, object>)&AdornerAttachHostClosure.BuildAdornerAttachHost, context)
                    })
                },
                Children =
                {
                    // In edit mode a component that shows nothing (the lessons list on a day
                    // without lessons, an empty container) keeps a size that can be selected.
                    new Style(x => x.Nesting().PropertyEquals(MainWindowStylesAssist.MainWindowInEditModeProperty, true))
                    {
                        Setters =
                        {
                            new Setter(Layoutable.MinWidthProperty, 32d),
                            new Setter(Layoutable.MinHeightProperty, 32d)
                        }
                    }
                }
            };
            return new ControlTheme(typeof(EditableComponentsListBox))
            {
                Setters =
                {
                    new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                            (nint)(delegate*<IServiceProvider, object>)&AdornerAttachHostClosure.BuildHighlightBorderWithAddButton, context)
                    }),
                    new Setter(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<Control>(
                            (nint)(delegate*<IServiceProvider, object>)&AdornerAttachHostClosure.BuildComponentsPanel, context)
                    }),
                    new Setter(ItemsControl.ItemContainerThemeProperty, itemTheme)
                }
            };
        }

        /// <summary>A component's icon and name; the DataContext holds it as ComponentSettings.</summary>
        public static Control CreateComponentItem(IServiceProvider? serviceProvider) =>
            (Control)AdornerAttachHostClosure.BuildComponentItem(serviceProvider!);

        private partial class AdornerAttachHostClosure
        {
            /// <summary>
            /// The "ParentBindingProxy" resource: it hands the tool bar, which sits in the adorner
            /// layer outside the list, the DataContext of the list that holds the item.
            /// </summary>
            public static object Build_7(IServiceProvider serviceProvider)
            {
                var parents = (IAvaloniaXamlIlParentStackProvider)serviceProvider.GetService(typeof(IAvaloniaXamlIlParentStackProvider))!;
                var host = parents.Parents.OfType<AdornerAttachHostControl>().First();
                var proxy = new BindingProxy();
                proxy.Bind(BindingProxy.DataProperty, host.FindAncestorOfType<EditableComponentsListBox>()!.GetObservable(StyledElement.DataContextProperty));
                return proxy;
            }

            /// <summary>The adorner: the tool bar of CommandBarStyles.axaml, built for this item.</summary>
            public static object Build_8(IServiceProvider serviceProvider)
            {
                // Loaded with this item's service provider, so its StaticResource finds the item's
                // ParentBindingProxy.
                var styles = (Styles)AvaloniaXamlLoader.Load(serviceProvider, CommandBarStylesUri);
                var adorner = (ITemplate<Control>)((Setter)((Style)styles[0]).Setters[0]).Value!;
                return adorner.Build();
            }
        }

        private static new partial class XamlIlHelpers
        {
            private static readonly ClrPropertyInfo AddComponentCommand = new(nameof(EditableComponentsListBox.AddComponentCommand),
                o => ((EditableComponentsListBox)o).AddComponentCommand, null, typeof(ICommand));

            /// <summary>EditableComponentsListBox.AddComponentCommand.</summary>
            public static IPropertyInfo elo() => AddComponentCommand;
        }
    }
}
