using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Shared.Models.Automation;

/// <summary>The actions that an actions time point runs, in order.</summary>
public partial class ActionSet : ObservableObject
{
    [ObservableProperty] private ObservableCollection<ActionItem> _actionItems = new();
}
