/*
 * Builds the main window: its ComponentItem slot gets the item that ClassPlanEditorLoader creates,
 * and its DataContext is a MainViewModel built from the profile service, the components service
 * and the registered component infos, all taken from IAppHost.
 */
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Interactivity;
using CompiledAvaloniaXaml;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Models.Components;
using DrareVel.Shared;
using DrareVel.ViewModels;

namespace DrareVel.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        ComponentItem.Content = ClassPlanEditorLoader.CreateComponentItem(null);
        DataContext = new MainViewModel(IAppHost.GetService<IProfileService>(), IAppHost.GetService<IComponentsService>(),
            IAppHost.GetService<IEnumerable<ComponentInfo>>());
    }

    private void ButtonOpenProfileSettings_OnClick(object? sender, RoutedEventArgs e)
    {
        // Show(this) makes the main window the owner of the new profile settings window.
        new ProfileSettingsWindow().Show(this);
    }
}
