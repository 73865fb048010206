using Avalonia.Controls.Primitives;

namespace DrareVel.Core.Controls;

/// <summary>
/// A templated control whose look comes entirely from the Thing style.
/// </summary>
public class Thing : TemplatedControl
{
}
