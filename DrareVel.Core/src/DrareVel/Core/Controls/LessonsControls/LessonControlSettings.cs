using CommunityToolkit.Mvvm.ComponentModel;

namespace DrareVel.Core.Controls.LessonsControls;

/// <summary>How the lesson controls of the lessons strip are laid out.</summary>
public partial class LessonControlSettings : ObservableObject
{
    /// <summary>Scales the space on either side of a lesson (1 = 10 units each side).</summary>
    [ObservableProperty] private double _scheduleSpacing = 1;
}
