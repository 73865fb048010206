using CommunityToolkit.Mvvm.ComponentModel;
using DrareVel.Core.Attributes;

namespace DrareVel.Models.Actions;

/// <summary>Settings of the app setting action: the setting's name and the value it gets.</summary>
[ActionInfo("drarevel.action.settings", "修改应用设置", "\uE713")]
public partial class SettingsActionSettings : ObservableObject
{
    [ObservableProperty] private string _name = "";
    [ObservableProperty] private string _value = "";
}
