using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using CompiledAvaloniaXaml;
using DrareVel.Components;
using DrareVel.Controls.ActionSettingsControls;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Extensions.Registry;
using DrareVel.Models.Actions;
using DrareVel.Services;
using DrareVel.Shared;
using DrareVel.Views;
using Microsoft.Extensions.DependencyInjection;

namespace DrareVel;

public partial class App : Application
{
    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
        // The Core theme styles go after the FluentAvalonia theme of App.axaml.
        ThemeStyles.ApplyTo(this);
        ClassPlanEditorLoader.AddControlThemes(this);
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
        return services.AddSingleton<IProfileService, ProfileService>()
            .AddSingleton<IComponentsService, ComponentsService>()
            .AddSingleton(LessonsComponent.Info)
            .AddSingleton(ContainerComponent.Info)
            .AddSingleton<IActionService, ActionService>()
            .AddAction<ThemeActionSettings, ThemeActionSettingsControl>()
            .AddAction<SettingsActionSettings, SettingsActionSettingsControl>()
            .AddAction<CurrentComponentConfigActionSettings, CurrentComponentConfigActionSettingsControl>();
    }
}
