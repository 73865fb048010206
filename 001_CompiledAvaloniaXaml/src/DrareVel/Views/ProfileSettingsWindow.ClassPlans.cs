using System;
using System.Linq;
using Avalonia.Controls;
using DrareVel.Core.Commands;

namespace DrareVel.Views;

public partial class ProfileSettingsWindow
{
    private const string TimeLayoutsPageUri = "drarevel://app/profile/timelayouts";

    protected override void OnOpened(EventArgs e)
    {
        base.OnOpened(e);
        UriNavigationCommands.NavigationRequested += UriNavigationCommands_OnNavigationRequested;
    }

    protected override void OnClosed(EventArgs e)
    {
        UriNavigationCommands.NavigationRequested -= UriNavigationCommands_OnNavigationRequested;
        base.OnClosed(e);
    }

    // The class plan editor's empty state sends the user to the time layouts page.
    private void UriNavigationCommands_OnNavigationRequested(object? sender, Uri uri)
    {
        if (uri != new Uri(TimeLayoutsPageUri))
            return;
        TabControlPages.SelectedItem = TabControlPages.Items.OfType<TabItem>().First(item => (string?)item.Header == "时间表");
        Activate();
    }
}
