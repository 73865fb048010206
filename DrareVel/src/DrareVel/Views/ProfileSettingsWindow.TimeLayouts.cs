using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Views;

/// <summary>The time layout editor: the picked time layout of the profile on a time line.</summary>
public partial class ProfileSettingsWindow
{
    // The open profile window, whose editor the static commands work on.
    private static ProfileSettingsWindow? _openWindow;

    /// <summary>Removes the time point selected in the time line from its time layout.</summary>
    public static ICommand RemoveSelectedTimeLayoutItemCommand { get; } = new RelayCommand(() =>
    {
        if (_openWindow is { TimeLayoutPicker.SelectedItem: TimeLayout layout, TimeLineList.SelectedItem: TimeLayoutItem point })
            layout.Layouts.Remove(point);
    });
}
