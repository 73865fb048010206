using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace DrareVel.Core.Commands;

/// <summary>
/// Navigation to a page of the program by its URI (drarevel://app/...). The command parameter is the
/// URI; the view that shows the page handles <see cref="NavigationRequested"/>.
/// </summary>
public static class UriNavigationCommands
{
    public static event EventHandler<Uri>? NavigationRequested;

    public static ICommand UriNavigationCommand { get; } =
        new RelayCommand<string>(uri => NavigationRequested?.Invoke(null, new Uri(uri!)));
}
