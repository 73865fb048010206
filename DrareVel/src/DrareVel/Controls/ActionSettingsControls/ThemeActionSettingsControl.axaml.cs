/*
 * Settings editor control for ThemeActionSettings that loads its XAML layout and binds it to
 * itself.
 */
using DrareVel.Core.Abstractions;
using DrareVel.Core.Abstractions.Controls;
using DrareVel.Core.Attributes;
using DrareVel.Core.Extensions.Registry;
using DrareVel.Models.Actions;

namespace DrareVel.Controls.ActionSettingsControls
{
    public partial class ThemeActionSettingsControl : ActionSettingsControlBase<ThemeActionSettings>
    {
        public ThemeActionSettingsControl()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this control's own members.
            DataContext = this;
        }
    }
}
