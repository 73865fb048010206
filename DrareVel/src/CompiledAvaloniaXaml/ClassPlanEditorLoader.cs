/*
 * Builds three Avalonia control trees in code, each in a static factory that takes an
 * IServiceProvider and returns a new tree as object. The first is a rounded, bordered item that
 * shows a component's icon and name, both bound from the data context. The second is an empty
 * stack panel whose look comes only from the styles that match its classes. The third places an
 * items presenter next to an add button and registers both named parts in a name scope taken from
 * the provider. Its bindings work only inside an ItemsControl template under an
 * EditableComponentsListBox.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Presenters;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings;
using DrareVel.Controls.EditMode;
using DrareVel.Core.Assists;
using DrareVel.Core.Controls;
using FluentAvalonia.UI.Controls;

#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        private partial class AdornerAttachHostClosure
        {
            public static object BuildComponentItem(IServiceProvider serviceProvider)
            {
                var border = new Border();
                // Both brushes are dynamic resource lookups, so they follow resource changes such
                // as theme switches.
                border.Bind(Border.BackgroundProperty, new DynamicResourceExtension("AcrylicBackgroundFillColorDefaultBrush"));
                border.CornerRadius = new CornerRadius(6d, 6d, 6d, 6d);
                border.Padding = new Thickness(4d, 4d, 4d, 4d);
                border.Bind(Border.BorderBrushProperty, new DynamicResourceExtension("SurfaceStrokeColorDefaultBrush"));
                border.BorderThickness = new Thickness(1d, 1d, 1d, 1d);

                var stackPanel = new StackPanel();
                border.Child = stackPanel;
                stackPanel.Orientation = Orientation.Horizontal;
                stackPanel.Spacing = 4d;

                var iconElement = new FAIconSourceElement();
                stackPanel.Children.Add(iconElement);
                // These paths resolve against the inherited DataContext; if any step is null, the
                // icon and the text stay empty.
                iconElement.Bind(FAIconSourceElement.IconSourceProperty, new Binding("ComponentSettings.AssociatedComponentInfo.IconSource"));
                iconElement.VerticalAlignment = VerticalAlignment.Center;
                iconElement.Height = 16d;
                iconElement.Width = 16d;
                iconElement.ClipToBounds = false;
                // The font size is set to match the 16 by 16 box, and the added class gives styles
                // a hook on this element.
                TextElement.SetFontSize(iconElement, 16d);
                iconElement.Classes.Add("repair-fontsize");

                var nameText = new TextBlock();
                stackPanel.Children.Add(nameText);
                nameText.Bind(TextBlock.TextProperty, new Binding("ComponentSettings.AssociatedComponentInfo.Name"));
                nameText.VerticalAlignment = VerticalAlignment.Center;

                return border;
            }

            /// <summary>
            /// Each call returns a new panel with no children; its layout and look come from styles
            /// that select these two classes.
            /// </summary>
            public static object BuildComponentsPanel(IServiceProvider serviceProvider)
            {
                var stackPanel = new StackPanel();
                stackPanel.Classes.Add("components-panel");
                stackPanel.Classes.Add("edit-mode-panel");
                return stackPanel;
            }

            public static object BuildHighlightBorderWithAddButton(IServiceProvider serviceProvider)
            {
                // With a null provider or no registered name scope, registration is skipped but
                // the controls are still built.
                var nameScope = serviceProvider?.GetService(typeof(INameScope)) as INameScope;

                var border = new Border();
                border.Name = "HighlightBorder";
                nameScope?.Register("HighlightBorder", border);

                var stackPanel = new StackPanel();
                border.Child = stackPanel;
                // These values are set at template priority, the way values set inside a control
                // template are.
                stackPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);
                stackPanel.SetValue(StackPanel.SpacingProperty, 12d, BindingPriority.Template);

                var itemsPresenter = new ItemsPresenter();
                stackPanel.Children.Add(itemsPresenter);
                // The presenter takes its panel from the templated parent's ItemsPanel, so this
                // works only when the tree is applied as an ItemsControl template.
                itemsPresenter.Bind(ItemsPresenter.ItemsPanelProperty, new TemplateBinding(ItemsControl.ItemsPanelProperty));

                var addButton = new Button();
                stackPanel.Children.Add(addButton);
                addButton.SetValue(Layoutable.HeightProperty, 32d, BindingPriority.Template);
                addButton.Name = "ButtonAddComponent";
                nameScope?.Register("ButtonAddComponent", addButton);

                // The path starts at the button itself, so the button is visible only while the
                // attached edit-mode property read on the button is true.
                var isVisibleBinding = new CompiledBindingExtension(
                    new CompiledBindingPathBuilder()
                        .Self()
                        .Property(MainWindowStylesAssist.MainWindowInEditModeProperty, PropertyInfoAccessorFactory.CreateAvaloniaPropertyAccessor)
                        .Build());
                addButton.Bind(Visual.IsVisibleProperty, isVisibleBinding);

                // Ancestor index 0 picks the nearest EditableComponentsListBox above the button,
                // and the INPC accessor updates the command when that object raises a change
                // notification.
                var commandBinding = new CompiledBindingExtension(
                    new CompiledBindingPathBuilder()
                        .Ancestor(typeof(EditableComponentsListBox), 0)
                        .Property(XamlIlHelpers.elo(), PropertyInfoAccessorFactory.CreateInpcPropertyAccessor)
                        .Build());
                addButton.Bind(Button.CommandProperty, commandBinding);

                var icon = new FluentIcon("\uE00D");
                icon.SetValue(FluentAvalonia.UI.Controls.FAFontIcon.FontSizeProperty, 20d, BindingPriority.Template);
                // The icon is 20 units in size and becomes the button content.
                addButton.SetValue(ContentControl.ContentProperty, icon.ProvideValue(), BindingPriority.Template);

                // Only the border is returned; the presenter and button are reached through it or
                // through the name scope.
                return border;
            }
        }
    }
}
#pragma warning restore 1591
