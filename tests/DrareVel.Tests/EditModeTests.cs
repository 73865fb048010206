/*
 * Drives component editing in the main window through its visible controls: the edit-mode toggle,
 * the add button and its menu, each component's tool bar and more-options menu, the child list,
 * the settings page and drag and drop. Every test but the first runs through InEditMode. That
 * helper opens the window with Open, switches edit mode on and restores the shared component
 * collection afterwards. The tests expect that collection to start with a single lessons
 * component, as the delete and wrap tests show.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DrareVel.Components;
using DrareVel.Controls.EditMode;
using DrareVel.Core.Controls;
using DrareVel.Core.Controls.LessonsControls;
using DrareVel.Core.Models.Components;
using DrareVel.ViewModels;
using DrareVel.Views;
using FluentAvalonia.UI.Controls;
using Xunit;

namespace DrareVel.Tests;

public class EditModeTests
{
    [Fact]
    public void AddButtonAndToolBarShowOnlyInEditMode()
    {
        Headless.Run(() =>
        {
            var (window, editMode, list) = Open();
            var lessons = editMode.Components[0];
            list.SelectedItem = lessons;
            Dispatcher.UIThread.RunJobs();
            Assert.False(AddButton(list).IsVisible);
            // ToolBar selects the component first, so null here means a selected component shows
            // no tool bar outside edit mode.
            Assert.Null(ToolBar(list, lessons));

            window.FindControl<ToggleButton>("ToggleEditMode")!.IsChecked = true;
            Dispatcher.UIThread.RunJobs();
            Assert.True(AddButton(list).IsVisible);
            Assert.NotNull(ToolBar(list, lessons));
            window.Close();
        });
    }

    [Fact]
    public void AddButtonAddsTheChosenRegisteredComponent()
    {
        InEditMode((_, editMode, list) =>
        {
            var add = AddButton(list);
            // Executing the add command opens the button's attached flyout, whose items are read
            // next, one for each offered component.
            add.Command!.Execute(null);
            var choices = ((MenuFlyout)FlyoutBase.GetAttachedFlyout(add)!).Items.Cast<MenuItem>().ToList();
            Assert.Equal(new[] { "课程表", "容器" }, choices.Select(c => c.Header));

            // The second choice is the container, as the next assertion checks; it is appended to
            // the collection and becomes the selection.
            choices[1].Command!.Execute(null);
            Assert.Same(ContainerComponent.Info, editMode.Components.Last().AssociatedComponentInfo);
            Assert.Same(editMode.Components.Last(), list.SelectedItem);
            // The new component comes selected, with its tool bar.
            Assert.NotNull(ToolBar(list, editMode.Components.Last()));
        });
    }

    [Fact]
    public void DeleteRemovesTheComponent()
    {
        InEditMode((_, editMode, list) =>
        {
            var lessons = editMode.Components[0];
            Click(Button(ToolBar(list, lessons)!, "ButtonDeleteComponent"));
            Assert.Empty(editMode.Components);
        });
    }

    [Fact]
    public void DuplicateInsertsACopyWithSettingsOfItsOwnAfterIt()
    {
        InEditMode((_, editMode, list) =>
        {
            var lessons = editMode.Components[0];
            // A second component shows where the copy goes: [lessons, container] becomes [lessons,
            // copy, container], so the copy sits at index 1.
            editMode.Components.Add(ComponentSettings.Create(ContainerComponent.Info));
            Click(MoreOptions(ToolBar(list, lessons)!).Single(m => (string?)m.Header == "创建副本"));

            var copy = editMode.Components[1];
            Assert.Same(LessonsComponent.Info, copy.AssociatedComponentInfo);
            Assert.Equal(3, editMode.Components.Count);
            // The copy must own a separate settings object, so editing one component's settings
            // leaves the other alone.
            Assert.NotSame(lessons.Settings, copy.Settings);
        });
    }

    [Fact]
    public void WrapReplacesTheComponentByTheChosenContainerHoldingIt()
    {
        InEditMode((_, editMode, list) =>
        {
            var lessons = editMode.Components[0];
            var wrap = MoreOptions(ToolBar(list, lessons)!).Single(m => (string?)m.Header == "包裹到新容器");
            // The wrap item is a submenu; it is opened and jobs run so that its choices are
            // realized as containers.
            wrap.Open();
            Dispatcher.UIThread.RunJobs();
            var choice = wrap.GetRealizedContainers().Cast<MenuItem>().Single();
            Assert.Same(ContainerComponent.Info.IconSource, Assert.IsType<FAIconSourceElement>(choice.Icon).IconSource);
            Click(choice);

            var container = Assert.Single(editMode.Components);
            Assert.Same(ContainerComponent.Info, container.AssociatedComponentInfo);
            // The container takes the lessons component's place: the top list holds only the
            // container, and the same lessons instance is its only child.
            Assert.Same(lessons, Assert.Single(container.Children));
            // The container shows the lessons list inside it.
            Dispatcher.UIThread.RunJobs();
            // The lessons list is looked for inside the container's own visual tree, which shows
            // the child is rendered inside the container.
            Assert.Single(list.GetVisualDescendants().OfType<ContainerComponent>().Single().GetVisualDescendants().OfType<LessonsListBox>());
        });
    }

    [Fact]
    public void ChildComponentsOpenInAListOfTheirOwn()
    {
        InEditMode((window, editMode, list) =>
        {
            var container = ComponentSettings.Create(ContainerComponent.Info);
            container.Children.Add(ComponentSettings.Create(LessonsComponent.Info));
            editMode.Components.Add(container);
            // The lessons component has no children, so its children button stays hidden, while
            // the container's button opens the child list.
            Assert.False(Button(ToolBar(list, editMode.Components[0])!, "ButtonChildren").IsVisible);
            Click(Button(ToolBar(list, container)!, "ButtonChildren"));

            var children = window.FindControl<EditableComponentsListBox>("ChildComponentsListBox")!;
            Assert.True(children.IsEffectivelyVisible);
            // The child list is bound to the container's own Children collection, so edits made
            // there act on the model.
            Assert.Same(container.Children, children.ItemsSource);
            // Its components have tool bars that act on the children.
            Click(Button(ToolBar(children, container.Children[0])!, "ButtonDeleteComponent"));
            Assert.Empty(container.Children);
        });
    }

    [Fact]
    public void ComponentSettingsShowTheNameAndTheSettings()
    {
        InEditMode((window, editMode, list) =>
        {
            var lessons = editMode.Components[0];
            Click(Button(ToolBar(list, lessons)!, "ButtonComponentSettings"));
            Dispatcher.UIThread.RunJobs();

            var page = window.FindControl<Border>("ComponentPage")!;
            Assert.True(page.IsVisible);
            var texts = page.GetVisualDescendants().OfType<TextBlock>().Where(t => t.IsEffectivelyVisible).Select(t => t.Text).ToList();
            Assert.Contains("课程表", texts);
            Assert.Contains("课程间距", texts);
            var spacing = page.GetVisualDescendants().OfType<Slider>().Single();
            spacing.Value = 2;
            // The page's only slider writes through to the lessons settings, so moving it changes
            // ScheduleSpacing at once.
            Assert.Equal(2, ((LessonControlSettings)lessons.Settings!).ScheduleSpacing);
        });
    }

    [Fact]
    public void ADroppedComponentMovesToTheComponentUnderThePointer()
    {
        InEditMode((window, editMode, list) =>
        {
            var lessons = editMode.Components[0];
            editMode.Components.Add(ComponentSettings.Create(ContainerComponent.Info));
            list.SelectedItem = lessons;
            Dispatcher.UIThread.RunJobs();
            // Exactly one TouchDragThumb lives in the selected item's container; drag events are
            // raised on it directly, without pointer presses.
            var thumb = list.ContainerFromItem(lessons)!.GetVisualDescendants().OfType<TouchDragThumb>().Single();
            var target = list.ContainerFromIndex(1)!;

            thumb.RaiseEvent(new VectorEventArgs { RoutedEvent = Thumb.DragStartedEvent });
            Assert.True(list.IsDragging);
            // The tool bar stays gone during the drag even though ToolBar selects the component
            // again.
            Assert.Null(ToolBar(list, lessons));
            // The pointer moves over the other component (raised on the thumb, which holds the capture).
            var center = target.TranslatePoint(target.Bounds.Center - target.Bounds.Position, window)!.Value;
            // Bounds are in the parent's space, so Center minus Position is the centre in the
            // target's own space; that point is translated to the window for a primary touch
            // pointer.
            thumb.RaiseEvent(new PointerEventArgs(InputElement.PointerMovedEvent, thumb, new Pointer(Pointer.GetNextFreeId(), PointerType.Touch, true),
                window, center, 0, new PointerPointProperties(), KeyModifiers.None));
            thumb.RaiseEvent(new VectorEventArgs { RoutedEvent = Thumb.DragCompletedEvent });

            Assert.False(list.IsDragging);
            // Dropping over the second item moves lessons there: [lessons, container] becomes
            // [container, lessons].
            Assert.Same(lessons, editMode.Components[1]);
        });
    }

    private static (MainWindow, EditModeViewModel, EditableComponentsListBox) Open()
    {
        var window = new MainWindow();
        window.Show();
        Dispatcher.UIThread.RunJobs();
        // The edit-mode view model comes from the window's MainViewModel DataContext, so its
        // components are the app's own and not built for the test.
        return (window, ((MainViewModel)window.DataContext!).EditMode, window.FindControl<EditableComponentsListBox>("ComponentsListBox")!);
    }

    // Runs the test on the main window in edit mode; the shared components get their items back after.
    private static void InEditMode(Action<MainWindow, EditModeViewModel, EditableComponentsListBox> test)
    {
        Headless.Run(() =>
        {
            var (window, editMode, list) = Open();
            // ToList copies the items before the test runs, so the test's additions and removals
            // do not reach the snapshot.
            var saved = editMode.Components.ToList();
            try
            {
                window.FindControl<ToggleButton>("ToggleEditMode")!.IsChecked = true;
                Dispatcher.UIThread.RunJobs();
                test(window, editMode, list);
            }
            finally
            {
                // The same instances come back in their old order, carrying any changes made to
                // their own settings.
                editMode.Components.Clear();
                saved.ForEach(editMode.Components.Add);
                window.Close();
            }
        });
    }

    private static Button AddButton(EditableComponentsListBox list) =>
        list.GetVisualDescendants().OfType<Button>().Single(b => b.Name == "ButtonAddComponent");

    // Selects the component and returns the tool bar shown over it, if any.
    private static Control? ToolBar(EditableComponentsListBox list, ComponentSettings component)
    {
        list.SelectedItem = component;
        Dispatcher.UIThread.RunJobs();
        // The tool bar is the adorner of the single AdornerAttachHostControl inside the item's
        // container; AdornerLayer.GetAdorner gives null when none is attached.
        var host = list.ContainerFromItem(component)!.GetVisualDescendants().OfType<AdornerAttachHostControl>().Single();
        return AdornerLayer.GetAdorner(host);
    }

    private static Button Button(Control toolBar, string name) =>
        toolBar.GetVisualDescendants().OfType<Button>().Single(b => b.Name == name);

    private static MenuItem[] MoreOptions(Control toolBar)
    {
        var more = toolBar.GetVisualDescendants().OfType<Button>().Single(b => b.Flyout != null);
        // The only button with a flyout is the more-options button; showing its flyout and running
        // jobs lets its items and submenus exist before they are clicked or opened.
        more.Flyout!.ShowAt(more);
        Dispatcher.UIThread.RunJobs();
        return ((MenuFlyout)more.Flyout).Items.Cast<MenuItem>().ToArray();
    }

    /// <summary>
    /// Executes the command with the item's parameter directly and skips the Click event, unlike
    /// the automation-peer Click in ScheduleDataGridTests.
    /// </summary>
    private static void Click(Button button) => button.Command!.Execute(button.CommandParameter);

    private static void Click(MenuItem item) => item.Command!.Execute(item.CommandParameter);
}
