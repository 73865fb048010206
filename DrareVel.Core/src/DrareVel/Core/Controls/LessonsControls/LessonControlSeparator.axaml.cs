namespace DrareVel.Core.Controls.LessonsControls;

/// <summary>A separator point of the lessons strip: a thin vertical bar.</summary>
public partial class LessonControlSeparator : LessonControlBase
{
    public LessonControlSeparator()
    {
        InitializeComponent();
    }
}
