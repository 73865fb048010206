using Avalonia.Controls;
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
}
