using System;
using System.Collections.Generic;
using System.Globalization;
using Avalonia.Controls.Templates;
using Avalonia.Data.Converters;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Core.Converters;

/// <summary>
/// Picks the lesson control template for a time point of the lessons strip: values[0] is the
/// TimeLayoutItem, values[1] whether its list item is selected. A separator point (TimeType 2)
/// gets the separator; a selected time point the expanded lesson control, any other the
/// minimized one.
/// </summary>
public class LessonsListBoxItemTemplateMultiConverter : IMultiValueConverter
{
    public IDataTemplate? SeparatorTemplate { get; set; }
    public IDataTemplate? ExpandedTemplate { get; set; }
    public IDataTemplate? MinimizedTemplate { get; set; }

    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture) =>
        values[0] is TimeLayoutItem { TimeType: 2 }
            ? SeparatorTemplate
            : values[1] is true ? ExpandedTemplate : MinimizedTemplate;
}
