using Avalonia.Controls.Primitives;

namespace DrareVel.Core.Abstractions.Controls.IconSources;

/// <summary>
/// Base of icon elements whose look comes from a control template set by a style
/// (TemplateProperty). It is a TemplatedControl rather than an FAIconElement because only a
/// templated control becomes the templated parent of its template, which TemplateBindings need.
/// </summary>
public abstract class TemplatedIconElement : TemplatedControl
{
}
