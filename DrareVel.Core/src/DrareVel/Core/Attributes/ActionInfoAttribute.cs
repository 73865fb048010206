using System;

namespace DrareVel.Core.Attributes;

/// <summary>
/// Describes an action on its settings type: the id that action items store, and the name and
/// icon of the action in the 添加行动 menu, under the menu group Group if one is named.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ActionInfoAttribute(string id, string name, string iconGlyph) : Attribute
{
    public string Id { get; } = id;

    public string Name { get; } = name;

    public string IconGlyph { get; } = iconGlyph;

    public string? Group { get; set; }

    public string GroupIconGlyph { get; set; } = "";
}
