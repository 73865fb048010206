using Avalonia.Controls.Primitives;

namespace DrareVel.Core.Controls;

/// <summary>
/// A decorative sticker. Under an element with the :no-easter-eggs class its style swaps in a
/// template that shows nothing.
/// </summary>
public class StickerControl : TemplatedControl
{
}
