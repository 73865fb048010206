namespace DrareVel.Core.Controls;

/// <summary>
/// The edge of a <see cref="DrawerHost"/> that its drawer slides in from.
/// </summary>
public enum DrawerPlacement
{
    Left,
    Right
}
