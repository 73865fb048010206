using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Turns true into false and anything else into true, in both directions.
/// </summary>
public class InvertBooleanConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => value is not true;
}
