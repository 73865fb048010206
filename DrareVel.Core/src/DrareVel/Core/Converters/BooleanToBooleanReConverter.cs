using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Passes a boolean through in both directions, so a nullable boolean (as ToggleButton.IsChecked)
/// can be bound two-way to a plain one; anything but true becomes false.
/// </summary>
public class BooleanToBooleanReConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is true;

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => value is true;
}
