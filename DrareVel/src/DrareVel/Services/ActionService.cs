using System;
using System.Text.Json;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Shared.Models.Automation;

namespace DrareVel.Services;

/// <summary>Brings loaded action sets to the settings types of the registered actions.</summary>
public class ActionService : IActionService
{
    public void MigrateActionSet(ActionSet actionSet)
    {
        foreach (var item in actionSet.ActionItems)
        {
            // Items of actions that are not registered keep what they hold.
            if (!IActionService.Actions.TryGetValue(item.Id, out var action))
                continue;
            // A loaded profile holds the settings as JSON; an item without settings gets the defaults.
            item.Settings = item.Settings switch
            {
                JsonElement json => json.Deserialize(action.SettingsType),
                null => Activator.CreateInstance(action.SettingsType),
                var settings => settings
            };
        }
    }
}
