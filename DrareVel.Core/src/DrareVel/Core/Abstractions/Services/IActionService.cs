using System.Collections.Generic;
using DrareVel.Core.Models.Automation;
using DrareVel.Shared.Models.Automation;

namespace DrareVel.Core.Abstractions.Services;

/// <summary>The actions that the start registers, and the upgrade of saved action sets.</summary>
public interface IActionService
{
    /// <summary>The 添加行动 menu: ActionMenuTreeItem and ActionMenuTreeGroup entries.</summary>
    static IList<object> IListActionMenuTree { get; } = new List<object>();

    /// <summary>The registered actions by id.</summary>
    static IDictionary<string, ActionRegistryInfo> Actions { get; } = new Dictionary<string, ActionRegistryInfo>();

    /// <summary>Brings each item of the set to its action's current settings type.</summary>
    void MigrateActionSet(ActionSet actionSet);
}
