/*
 * Builds the visual tree for one schedule grid cell: a panel holding a background rectangle and a
 * horizontal row with the subject name, a placeholder shown when no subject is set, a dot for
 * changed classes, and an edit popup with a subject list. Most bindings come from
 * CreateCellBinding, which reads from the templated parent, so the tree shows data only once it is
 * applied as the template of a control that exposes ClassInfo and Subjects. Named parts are
 * registered in the name scope taken from serviceProvider so they can be looked up by name. The
 * subject area's data context is a Subject converted from the cell's subject collection and the
 * class's subject id.
 */
#pragma warning disable 649
#pragma warning disable 169

using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using DrareVel.Controls.ScheduleDataGrid;
using DrareVel.Shared.Models.Profile;

namespace CompiledAvaloniaXaml
{
    public partial class ClassPlanEditorLoader
    {
        private partial class CellEditorBuilder
        {
            public static object BuildEditorContent(IServiceProvider serviceProvider)
            {
                // The as-cast gives null when the provider has no INameScope, and the Register
                // calls below would then throw, so a name scope must be supplied.
                var nameScope = serviceProvider.GetService(typeof(INameScope)) as INameScope;

                var root = new Panel();
                // Values set at template priority lose to local values set on the element later.
                root.SetValue(Panel.BackgroundProperty, new ImmutableSolidColorBrush(16777215u), BindingPriority.Template);

                var backgroundRectangle = new Rectangle();
                root.Children.Add(backgroundRectangle);
                backgroundRectangle.Name = "BackgroundRectangle";
                nameScope.Register("BackgroundRectangle", backgroundRectangle);
                // The fill follows the resource through an observable, so it updates when the
                // resource changes instead of being read once.
                backgroundRectangle.Bind(Shape.FillProperty, backgroundRectangle.GetResourceObservable("DataGridRowBackgroundBrush"));

                var contentPanel = new StackPanel();
                root.Children.Add(contentPanel);
                contentPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal, BindingPriority.Template);
                contentPanel.SetValue(Layoutable.MarginProperty, new Thickness(6, 4, 6, 4), BindingPriority.Template);
                contentPanel.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                // Each class is added or removed as the bound value changes; styles matching
                // "hide-default" and "disabled" decide the look.
                contentPanel.BindClass("hide-default", CreateCellBinding("ClassInfo.CurrentTimeLayoutItem.IsHideDefault"), null);
                // The leading "!" negates the value, so "disabled" is on while ClassInfo.IsEnabled
                // is false.
                contentPanel.BindClass("disabled", CreateCellBinding("!ClassInfo.IsEnabled"), null);

                var subjectPanel = new StackPanel();
                contentPanel.Children.Add(subjectPanel);
                subjectPanel.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                // FallbackValue and TargetNullValue both give Subject.Empty, so the name text
                // block binds against an empty subject rather than null when conversion fails or
                // yields null.
                var subjectBinding = new MultiBinding
                {
                    Converter = (IMultiValueConverter)new StaticResourceExtension("SubjectIdToSubjectConverter").ProvideValue(serviceProvider),
                    FallbackValue = Subject.Empty,
                    TargetNullValue = Subject.Empty
                };
                // Inputs reach the converter in the order they are added: first the control's
                // Subjects, then the subject id.
                subjectBinding.Bindings.Add(new TemplateBinding(ScheduleDataGridCellControl.SubjectsProperty));
                var subjectIdBinding = CreateCellBinding("ClassInfo.SubjectId");
                // A null or unresolvable SubjectId becomes Guid.Empty, so the converter always
                // gets a Guid.
                subjectIdBinding.TargetNullValue = Guid.Empty;
                subjectIdBinding.FallbackValue = Guid.Empty;
                subjectIdBinding.Mode = BindingMode.OneWay;
                subjectBinding.Bindings.Add(subjectIdBinding);
                // Setting the DataContext here makes the plain "Name" binding on the main text
                // block resolve against the converted Subject.
                subjectPanel.Bind(StyledElement.DataContextProperty, subjectBinding);

                var mainTextBlock = new TextBlock();
                subjectPanel.Children.Add(mainTextBlock);
                mainTextBlock.Bind(TextBlock.TextProperty, new Binding("Name"));
                mainTextBlock.SetValue(TextBlock.FontSizeProperty, 13d, BindingPriority.Template);
                mainTextBlock.Name = "PART_MainTextBlock";
                nameScope.Register("PART_MainTextBlock", mainTextBlock);
                mainTextBlock.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);
                mainTextBlock.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                var emptyTextBlock = new TextBlock();
                contentPanel.Children.Add(emptyTextBlock);
                // Dimmed by the opacity and italic style below, this text marks a cell that has no
                // subject.
                emptyTextBlock.SetValue(TextBlock.TextProperty, "（无）", BindingPriority.Template);
                emptyTextBlock.SetValue(TextBlock.FontSizeProperty, 13d, BindingPriority.Template);
                emptyTextBlock.Name = "PART_EmptyTextBlock";
                nameScope.Register("PART_EmptyTextBlock", emptyTextBlock);
                emptyTextBlock.SetValue(Visual.OpacityProperty, 0.25, BindingPriority.Template);
                emptyTextBlock.SetValue(Visual.ClipToBoundsProperty, false, BindingPriority.Template);
                emptyTextBlock.SetValue(TextBlock.FontStyleProperty, FontStyle.Italic, BindingPriority.Template);
                emptyTextBlock.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);

                var emptyVisibilityBinding = new MultiBinding
                {
                    Converter = BoolConverters.And
                };
                // Compares SubjectId with Guid.Empty, giving true when no subject is set.
                var noSubjectBinding = CreateCellBinding("ClassInfo.SubjectId");
                noSubjectBinding.Converter = ObjectConverters.Equal;
                noSubjectBinding.ConverterParameter = Guid.Empty;
                emptyVisibilityBinding.Bindings.Add(noSubjectBinding);
                emptyVisibilityBinding.Bindings.Add(CreateCellBinding("!ClassInfo.IsEmpty"));
                // Both inputs must be true: with SubjectId equal to Guid.Empty and
                // ClassInfo.IsEmpty false the placeholder shows; if IsEmpty is true, or a subject
                // is set, it stays hidden.
                emptyTextBlock.Bind(Visual.IsVisibleProperty, emptyVisibilityBinding);

                var changedIndicator = new Ellipse();
                contentPanel.Children.Add(changedIndicator);
                changedIndicator.SetValue(Layoutable.WidthProperty, 8d, BindingPriority.Template);
                changedIndicator.SetValue(Layoutable.HeightProperty, 8d, BindingPriority.Template);
                changedIndicator.Bind(Shape.FillProperty, changedIndicator.GetResourceObservable("AccentFillColorDefaultBrush"));
                changedIndicator.SetValue(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center, BindingPriority.Template);
                changedIndicator.SetValue(Layoutable.MarginProperty, new Thickness(4, 0, 0, 0), BindingPriority.Template);
                var changedClassBinding = CreateCellBinding("ClassInfo.IsChangedClass");
                // If the path cannot be resolved, for example while ClassInfo is null, the dot is
                // hidden rather than left in its default state.
                changedClassBinding.FallbackValue = false;
                changedIndicator.Bind(Visual.IsVisibleProperty, changedClassBinding);

                var popup = new Popup();
                contentPanel.Children.Add(popup);
                // TwoWay lets the popup write IsOpen back, so a light-dismiss close sets the
                // control's IsEditPopupOpen to false.
                popup.Bind(Popup.IsOpenProperty, new TemplateBinding(ScheduleDataGridCellControl.IsEditPopupOpenProperty) { Mode = BindingMode.TwoWay });
                popup.SetValue(Popup.PlacementProperty, PlacementMode.Center, BindingPriority.Template);
                popup.Name = "Popup";
                nameScope.Register("Popup", popup);
                popup.SetValue(Popup.IsLightDismissEnabledProperty, true, BindingPriority.Template);

                // Matches the ListBox named PART_InnerListBox inside this popup only while the
                // popup is open, so the setters below apply only while it is shown.
                var innerListStyle = new Style(x => x.OfType<Popup>()
                    .PropertyEquals(Popup.IsOpenProperty, true)
                    .Descendant()
                    .OfType<ListBox>()
                    .Name("PART_InnerListBox"));
                // The list's items come from the templated parent's Subjects through
                // CreateCellBinding.
                innerListStyle.Setters.Add(new Setter(ItemsControl.ItemsSourceProperty, CreateCellBinding("Subjects")));
                // Selection is matched through SelectedValueBinding, so each item's Key is
                // compared with ClassInfo.SubjectId.
                innerListStyle.Setters.Add(new Setter(SelectingItemsControl.SelectedValueProperty, CreateCellBinding("ClassInfo.SubjectId")));
                popup.Styles.Add(innerListStyle);

                var popupBorder = new Border();
                popup.Child = popupBorder;
                popupBorder.Classes.Add("popup-bg");

                var innerListBox = new ListBox();
                popupBorder.Child = innerListBox;
                innerListBox.Name = "PART_InnerListBox";
                nameScope.Register("PART_InnerListBox", innerListBox);
                innerListBox.SetValue(Grid.RowProperty, 0, BindingPriority.Template);
                innerListBox.SetValue(Layoutable.MaxHeightProperty, 400d, BindingPriority.Template);
                innerListBox.SetValue(Layoutable.MaxWidthProperty, 250d, BindingPriority.Template);
                // A margin of -8 on every side lets the list extend beyond the surrounding
                // border's padding.
                innerListBox.SetValue(Layoutable.MarginProperty, new Thickness(-8, -8, -8, -8), BindingPriority.Template);
                // Items expose a Key; that value, not the item itself, is what SelectedValue
                // holds.
                innerListBox.SetValue(SelectingItemsControl.SelectedValueBindingProperty, new Binding("Key"), BindingPriority.Template);
                // Item padding and minimum width are cleared so the item template alone sets each
                // row's size.
                innerListBox.Styles.Add(new Style(x => x.OfType<ListBoxItem>())
                {
                    Setters =
                    {
                        new Setter(Layoutable.MinWidthProperty, 0d),
                        new Setter(TemplatedControl.PaddingProperty, new Thickness(0, 0, 0, 0))
                    }
                });
                // The panel is built by Build_3 each time the template is used, with the same
                // serviceProvider.
                innerListBox.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(Build_3, serviceProvider)
                }, BindingPriority.Template);
                // Each item's visuals are built by Build_4 whenever an item is created.
                innerListBox.SetValue(ItemsControl.ItemTemplateProperty, new DataTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(Build_4, serviceProvider)
                }, BindingPriority.Template);

                return root;
            }

            /// <summary>
            /// Resolving against the templated parent instead of the DataContext means paths like
            /// "ClassInfo.SubjectId" read properties of the control the template is applied to.
            /// </summary>
            private static Binding CreateCellBinding(string path)
            {
                return new Binding(path)
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent)
                };
            }
        }
    }
}
