/*
 * Settings editor control for CurrentComponentConfigActionSettings. It holds an
 * IComponentsService, either passed in or fetched from IAppHost by the parameterless constructor,
 * and sets itself as its own data context.
 */
using DrareVel.Core.Abstractions;
using DrareVel.Core.Abstractions.Controls;
using DrareVel.Core.Abstractions.Services;
using DrareVel.Core.Attributes;
using DrareVel.Core.Extensions.Registry;
using DrareVel.Models.Actions;
using DrareVel.Shared;

namespace DrareVel.Controls.ActionSettingsControls;

public partial class CurrentComponentConfigActionSettingsControl : ActionSettingsControlBase<CurrentComponentConfigActionSettings>
{
    public IComponentsService ComponentsService { get; }

    public CurrentComponentConfigActionSettingsControl(IComponentsService componentsService)
    {
        ComponentsService = componentsService;
        InitializeComponent();
        // The XAML's bindings resolve against this control, so they can reach ComponentsService.
        DataContext = this;
    }

    // Avalonia's XAML compiler needs a public parameterless constructor on an x:CompileBindings="False" root.
    public CurrentComponentConfigActionSettingsControl() : this(IAppHost.GetService<IComponentsService>()) { }

}
