using Avalonia.Controls;
using DrareVel.Core.Abstractions.Services;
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
}
