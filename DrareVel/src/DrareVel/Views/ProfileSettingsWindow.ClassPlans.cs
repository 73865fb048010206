using System;
using System.Linq;
using Avalonia.Controls;

namespace DrareVel.Views;

public partial class ProfileSettingsWindow
{
    private const string TimeLayoutsPageUri = "drarevel://app/profile/timelayouts";

    // The class plan editor's empty state sends the user to the time layouts page.
    private void UriNavigationCommands_OnNavigationRequested(object? sender, Uri uri)
    {
        if (uri != new Uri(TimeLayoutsPageUri))
            return;
        TabControlPages.SelectedItem = TabControlPages.Items.OfType<TabItem>().First(item => (string?)item.Header == "时间表");
        Activate();
    }
}
