using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using DrareVel.Shared;
using DrareVel.Views;
using Microsoft.Extensions.DependencyInjection;

namespace DrareVel;

public partial class App : Application
{
    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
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
