namespace DrareVel.Core.Controls.LessonsControls;

/// <summary>A lesson of the lessons strip in full: the subject's name and the lesson's times.</summary>
public partial class LessonControlExpanded : LessonControlBase
{
    public LessonControlExpanded()
    {
        InitializeComponent();
    }
}
