/*
 * Avalonia user control for editing an ActionSet. Whenever a non-null ActionSet is assigned, the
 * static class handler runs the action service's migration on it. The generated AddAction relay
 * command appends new items built from menu entries and flags each one as newly added.
 */
using System;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Models.Automation;
using DrareVel.Shared.Models.Automation;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.Templates;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using DrareVel.Shared;
using FluentAvalonia.UI.Controls;
namespace DrareVel.Core.Controls.Automation;

public partial class ActionControl : UserControl
{
    public static readonly StyledProperty<ActionSet?> ActionSetProperty = AvaloniaProperty.Register<ActionControl, ActionSet?>(
        nameof(ActionSet));

    IActionService ActionService { get; } = IAppHost.GetService<IActionService>();
    public ActionSet? ActionSet
    {
        get => GetValue(ActionSetProperty);
        set => SetValue(ActionSetProperty, value);
    }

    public ActionControl()
    {
        this.InitializeComponent();
    }

    [RelayCommand]
    private void AddAction(ActionMenuTreeItem menu)
    {
        var actionItem = new ActionItem()
        {
            Id = menu.ActionItemId
        };
        // For the generic menu variant, the type argument names the settings type. An instance is
        // built with its parameterless constructor, passed to the ActionItemSettingsSetter
        // delegate if there is one, then stored as Settings.
        if (menu.GetType().IsGenericType && menu.GetType().GetGenericTypeDefinition() ==
            typeof(ActionMenuTreeItem<>))
        {
            var type = menu.GetType().GetGenericArguments()[0];
            var configObj = Activator.CreateInstance(type);
            var setter = menu.GetType().GetProperty("ActionItemSettingsSetter");
            var @delegate = setter?.GetValue(menu) as Delegate;
            @delegate?.DynamicInvoke(configObj);
            actionItem.Settings = configObj;
        }
        actionItem.IsNewAdded = true;
        // ActionSet must already be assigned when the command runs.
        ActionSet!.ActionItems.Add(actionItem);
    }

    static ActionControl()
    {
        ActionSetProperty.Changed.AddClassHandler<ActionControl>((sender, e) =>
        {
            var newValue = e.NewValue as ActionSet;
            // Null assignments skip migration.
            if (newValue != null) sender.ActionService.MigrateActionSet(newValue);
        });
    }
}
