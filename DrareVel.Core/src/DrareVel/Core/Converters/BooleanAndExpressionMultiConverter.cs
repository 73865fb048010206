using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// True when every bound value is true (a logical AND of the bindings).
/// </summary>
public class BooleanAndExpressionMultiConverter : IMultiValueConverter
{
    public object Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture) =>
        values.All(value => value is true);
}
