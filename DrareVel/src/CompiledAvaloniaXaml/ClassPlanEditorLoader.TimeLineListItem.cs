/*
 * Builds, in code, the visual tree of a timeline list item and a set of behaviors that toggle
 * style classes from a bound value. BuildTriggerBehaviors returns four triggers that add or remove
 * a class when that value equals or differs from "2" or "3". BuildTimeLineListItem wraps a content
 * presenter in a border carrying a TimeLineListItemBehavior, which gets the templated parent, the
 * nearest TimeLineListControl ancestor and an adorner template selector. The triggers and the
 * selector bind the same property path through one shared helper.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Xaml.Interactions.Core;
using Avalonia.Xaml.Interactions.Custom;
using Avalonia.Xaml.Interactivity;
using DrareVel.Behaviors;
using DrareVel.Controls.TimeLine;

namespace CompiledAvaloniaXaml {
    public partial class ClassPlanEditorLoader {
        private partial class ContentBuilder {
            public static object BuildTriggerBehaviors(IServiceProvider serviceProvider) {
                // Each value gets an Equal and a NotEqual trigger, so its class is added on a
                // match and removed once the value changes away.
                var behaviors = new BehaviorCollection {
                    CreateTimeTypeTrigger("2", ComparisonConditionType.Equal, new AddClassAction { ClassName = "timeType-separator" }),
                    CreateTimeTypeTrigger("3", ComparisonConditionType.Equal, new AddClassAction { ClassName = "timeType-actions" }),
                    CreateTimeTypeTrigger("2", ComparisonConditionType.NotEqual, new RemoveClassAction { ClassName = "timeType-separator" }),
                    CreateTimeTypeTrigger("3", ComparisonConditionType.NotEqual, new RemoveClassAction { ClassName = "timeType-actions" })
                };
                return behaviors;
            }

            public static object BuildTimeLineListItem(IServiceProvider serviceProvider) {
                var thumbTemplate = new TimeLineListItemAdornerTemplateSelector();
                // The selector's time type follows the same bound property as the triggers, and it
                // picks between two templates stored under these keys.
                thumbTemplate[!TimeLineListItemAdornerTemplateSelector.TimeTypeProperty] = CreateTimeTypeBinding();
                thumbTemplate.Templates.Add("ExpandingTimePointAdorner", CreateAdornerTemplate(BuildContent, serviceProvider));
                thumbTemplate.Templates.Add("LineTimePointAdorner", CreateAdornerTemplate(Build_19, serviceProvider));

                var itemBehavior = new TimeLineListItemBehavior();
                itemBehavior[!TimeLineListItemBehavior.ListBoxItemProperty] = new CompiledBindingExtension(new CompiledBindingPathBuilder().TemplatedParent().Build());
                // Ancestor level 0 selects the nearest TimeLineListControl above this item.
                itemBehavior[!TimeLineListItemBehavior.ParentListBoxProperty] = new CompiledBindingExtension(new CompiledBindingPathBuilder().Ancestor(typeof(TimeLineListControl), 0).Build());
                itemBehavior.SetValue(TimeLineListItemBehavior.ThumbTemplateProperty, (IControlTemplate)thumbTemplate);

                var presenter = new ContentPresenter {
                    HorizontalAlignment = HorizontalAlignment.Left
                };
                presenter[!ContentPresenter.ContentProperty] = new TemplateBinding(ContentControl.ContentProperty);
                presenter[!ContentPresenter.ContentTemplateProperty] = new TemplateBinding(ContentControl.ContentTemplateProperty);

                // The negative margin and equal padding cancel out, so layout is unchanged while
                // the border reaches past its slot; for example, a 100x40 slot gives a 140x160
                // border whose content area is still 100x40.
                var border = new Border {
                    Margin = new Thickness(-20, -60, -20, -60),
                    Padding = new Thickness(20, 60, 20, 60)
                };
                Interaction.GetBehaviors(border).Add(itemBehavior);
                border.Child = presenter;
                return border;
            }

            private static DataTriggerBehavior CreateTimeTypeTrigger(string value, ComparisonConditionType condition, AvaloniaObject action) {
                var trigger = new DataTriggerBehavior {
                    Value = value,
                    ComparisonCondition = condition
                };
                trigger[!DataTriggerBehavior.BindingProperty] = CreateTimeTypeBinding();
                trigger.Actions.Add(action);
                return trigger;
            }

            /// <summary>
            /// Each call returns a new extension, so every target gets its own binding, and the
            /// INPC accessor lets it follow property change notifications.
            /// </summary>
            private static CompiledBindingExtension CreateTimeTypeBinding() {
                return new CompiledBindingExtension(new CompiledBindingPathBuilder()
                    .Property(XamlIlHelpers.eml(), PropertyInfoAccessorFactory.CreateInpcPropertyAccessor)
                    .Build());
            }

            /// <summary>
            /// The template ignores its own provider argument and uses the captured one; each
            /// application calls build again with a fresh NameScope, so instances share no
            /// controls.
            /// </summary>
            private static ControlTemplate CreateAdornerTemplate(Func<IServiceProvider, object> build, IServiceProvider serviceProvider) {
                return new ControlTemplate {
                    Content = (Func<IServiceProvider, object>)(_ => new TemplateResult<Control>((Control)build(serviceProvider), new NameScope()))
                };
            }
        }
    }
}
