using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// The opacity of a time point in the lessons strip: values[0] is the item, values[1] the
/// strip's items and values[2] its SelectedIndex. Time points before the selected one have
/// passed and fade to half opacity.
/// </summary>
public class LessonsListBoxFadingStateConverter : IMultiValueConverter
{
    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture) =>
        values[1] is IList items && values[2] is int selectedIndex && items.IndexOf(values[0]) < selectedIndex
            ? 0.5
            : 1.0;
}
