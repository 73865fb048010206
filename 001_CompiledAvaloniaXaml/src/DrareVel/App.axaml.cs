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
        Styles.Add(ThemeStyles.BuildNavigationBackButtonStyles(Root()));
        Styles.Add(ThemeStyles.BuildTabControlWithBarrierStyles(Root()));
        Styles.Add(ThemeStyles.BuildTeachingTipStyles(Root()));
        Styles.Add(ThemeStyles.BuildThingStyles(Root()));
        Styles.Add(ThemeStyles.CreateLayerStyles(Root()));
        Styles.Add(ThemeStyles.CreateTabStripStyles(Root()));
        Styles.Add(ThemeStyles.CreateUtilsStyles(Root()));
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
