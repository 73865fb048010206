/*
 * An Avalonia control derived from LessonControlBase; its only code loads its XAML layout.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml;
namespace DrareVel.Core.Controls.LessonsControls;

public partial class LessonControlMinimized : LessonControlBase
{
    public LessonControlMinimized()
    {
        // Loads the paired .axaml markup and builds the child controls it declares.
        this.InitializeComponent();
    }
}
