/*
 * Window for editing the profile, with class plans and time layouts split across partial files.
 * OnOpened stores the window in the static _openWindow, which the static time layout commands act
 * on, and subscribes it to URI navigation requests. OnClosed undoes both.
 */
using System;
using Avalonia.Controls;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Commands;
using DrareVel.Shared;

namespace DrareVel.Views;

/// <summary>The profile editor: class plans (week schedule) and time layouts.</summary>
public partial class ProfileSettingsWindow : Window
{
    public IProfileService ProfileService { get; } = IAppHost.GetService<IProfileService>();

    public ProfileSettingsWindow()
    {
        InitializeComponent();
    }

    protected override void OnOpened(EventArgs e)
    {
        base.OnOpened(e);
        _openWindow = this;
        UriNavigationCommands.NavigationRequested += UriNavigationCommands_OnNavigationRequested;
    }

    protected override void OnClosed(EventArgs e)
    {
        UriNavigationCommands.NavigationRequested -= UriNavigationCommands_OnNavigationRequested;
        // Cleared only if it still points here, so closing an older window leaves a newer open one
        // in place.
        if (_openWindow == this)
            _openWindow = null;
        base.OnClosed(e);
    }
}
