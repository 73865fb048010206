using System;
using System.Globalization;
using Avalonia;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Shows an integer as text, and reads it back from text that holds a whole number.
/// </summary>
public class IntToStringConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is int number ? number.ToString(culture) : AvaloniaProperty.UnsetValue;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        int.TryParse(value as string, NumberStyles.Integer, culture, out var number) ? number : AvaloniaProperty.UnsetValue;
}
