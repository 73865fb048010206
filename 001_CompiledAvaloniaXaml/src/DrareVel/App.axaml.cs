using System;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using CompiledAvaloniaXaml;
using DrareVel.Shared;
using DrareVel.Views;
using Microsoft.Extensions.DependencyInjection;

namespace DrareVel;

public partial class App : Application
{
    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
        ApplyThemeStyles();
    }

    /// <summary>
    /// Puts the Core library's theme styles after the FluentAvalonia theme, and its resource
    /// dictionaries into the application's resources.
    /// </summary>
    private void ApplyThemeStyles()
    {
        IServiceProvider Root() => XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null!);
        Styles.Add(ThemeStyles.CreateShimmerStyles(Root()));
        Styles.Add(ThemeStyles.CreateAnimatedIconButtonStyles(Root()));
        Styles.Add(ThemeStyles.CreateStackPanelIntroAnimationStyles(Root()));
        Styles.Add(ThemeStyles.CreateWrapPanelResizingAnimationStyles(Root()));
        Styles.Add(ThemeStyles.CreatePopupAnimations(Root()));
        Styles.Add(ThemeStyles.CreateComponentsPanelStyles(Root()));
        Styles.Add(ThemeStyles.CreateSlidingListBoxStyles(Root()));
        Styles.Add(ThemeStyles.CreateMenuItemStyles(Root()));
    }

    public override void OnFrameworkInitializationCompleted()
    {
        IAppHost.Services = ConfigureServices(new ServiceCollection()).BuildServiceProvider();
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            desktop.MainWindow = new MainWindow();
        }
        base.OnFrameworkInitializationCompleted();
    }

    private static IServiceCollection ConfigureServices(IServiceCollection services)
    {
        return services;
    }
}
