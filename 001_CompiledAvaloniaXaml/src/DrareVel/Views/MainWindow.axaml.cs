using Avalonia.Controls;
using Avalonia.Interactivity;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Shared;
using DrareVel.ViewModels;

namespace DrareVel.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        DataContext = new MainViewModel(IAppHost.GetService<IProfileService>());
    }

    private void ButtonOpenProfileSettings_OnClick(object? sender, RoutedEventArgs e)
    {
        new ProfileSettingsWindow().Show(this);
    }
}
