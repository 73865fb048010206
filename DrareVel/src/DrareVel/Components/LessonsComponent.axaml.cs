using System;
using Avalonia.Controls;
using DrareVel.Core.Controls.LessonsControls;
using DrareVel.Core.Models.Components;

namespace DrareVel.Components;

/// <summary>The lessons list of today's class plan, as a component.</summary>
public partial class LessonsComponent : UserControl
{
    public static readonly ComponentInfo Info = new(Guid.Parse("5d0c2a4e-7a43-4b8e-9f0b-1c6a2f3e8d01"), "课程表", "\uE2A5",
        typeof(LessonsComponent), typeof(LessonControlSettings));

    public LessonsComponent()
    {
        InitializeComponent();
    }
}
