using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DrareVel.Core.Abstractions.Controls;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Attributes;
using DrareVel.Core.Models.Automation;
using Microsoft.Extensions.DependencyInjection;

namespace DrareVel.Core.Extensions.Registry;

public static class ActionRegistryExtensions
{
    /// <summary>
    /// Registers the action described by TSettings' [ActionInfo], edited by TSettingsControl, and
    /// lists it in the 添加行动 menu.
    /// </summary>
    public static IServiceCollection AddAction<TSettings, TSettingsControl>(this IServiceCollection services)
        where TSettings : new()
        where TSettingsControl : ActionSettingsControlBase<TSettings>
    {
        var info = typeof(TSettings).GetCustomAttribute<ActionInfoAttribute>()!;
        // The registry is static, so it outlives an app instance: a process lists each action once.
        if (!IActionService.Actions.TryAdd(info.Id,
                new ActionRegistryInfo(info.Id, info.Name, info.IconGlyph, typeof(TSettings), typeof(TSettingsControl))))
            return services;

        var menu = IActionService.IListActionMenuTree;
        if (info.Group != null)
        {
            var group = menu.OfType<ActionMenuTreeGroup>().FirstOrDefault(g => g.Name == info.Group);
            if (group == null)
            {
                group = new ActionMenuTreeGroup { Name = info.Group, IconGlyph = info.GroupIconGlyph };
                menu.Add(group);
            }
            menu = group.Children;
        }
        menu.Add(new ActionMenuTreeItem<TSettings> { Name = info.Name, IconGlyph = info.IconGlyph, ActionItemId = info.Id });
        return services;
    }
}
