using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Core.Attributes;

namespace DrareVel.Models.Actions;

/// <summary>Settings of the theme action. Value: 0 follow the system, 1 light, 2 dark.</summary>
[ActionInfo("drarevel.action.theme", "切换主题", "\uE5CB", Group = "外观", GroupIconGlyph = "\uE3F8")]
public partial class ThemeActionSettings : ObservableObject
{
    [ObservableProperty] private int _value;
}
