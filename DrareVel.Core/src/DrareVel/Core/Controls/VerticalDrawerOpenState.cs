namespace DrareVel.Core.Controls;

/// <summary>
/// Where a <see cref="VerticalDrawer"/> sheet stands: fully up, out of sight, or with only its
/// header showing.
/// </summary>
public enum VerticalDrawerOpenState
{
    Opened,
    Closed,
    Collapsed
}
