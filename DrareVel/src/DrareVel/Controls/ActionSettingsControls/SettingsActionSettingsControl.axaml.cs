/*
 * Settings editor control for SettingsActionSettings that only loads its XAML layout and adds no
 * members of its own.
 */
using DrareVel.Core.Attributes;
using DrareVel.Models.Actions;
using DrareVel.Core.Abstractions.Controls;

namespace DrareVel.Controls.ActionSettingsControls
{
    public partial class SettingsActionSettingsControl : ActionSettingsControlBase<SettingsActionSettings>
    {
        public SettingsActionSettingsControl()
        {
            InitializeComponent();
        }
    }
}
