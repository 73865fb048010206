using System.Collections.Generic;

namespace DrareVel.Core.Models.Automation;

/// <summary>A submenu of the 添加行动 menu: menu items and groups.</summary>
public class ActionMenuTreeGroup
{
    public string Name { get; init; } = "";

    public string IconGlyph { get; init; } = "";

    public IList<object> Children { get; } = new List<object>();
}
