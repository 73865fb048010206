using System;

namespace DrareVel.Core.Models.Automation;

/// <summary>An entry of the 添加行动 menu: adds an action item with the action id ActionItemId.</summary>
public class ActionMenuTreeItem
{
    public string Name { get; init; } = "";

    public string IconGlyph { get; init; } = "";

    public string ActionItemId { get; init; } = "";
}

/// <summary>A menu entry of an action whose settings are a T, created when the action is added.</summary>
public class ActionMenuTreeItem<T> : ActionMenuTreeItem
{
    /// <summary>Fills in the new settings of an added action.</summary>
    public Action<T>? ActionItemSettingsSetter { get; init; }
}
