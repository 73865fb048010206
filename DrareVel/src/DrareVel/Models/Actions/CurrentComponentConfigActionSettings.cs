using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Core.Attributes;

namespace DrareVel.Models.Actions;

/// <summary>Settings of the component configuration action: the name of the configuration to use.</summary>
[ActionInfo("drarevel.action.componentConfig", "切换组件配置", "\uE8A9", Group = "外观", GroupIconGlyph = "\uE3F8")]
public partial class CurrentComponentConfigActionSettings : ObservableObject
{
    [ObservableProperty] private string? _value;
}
