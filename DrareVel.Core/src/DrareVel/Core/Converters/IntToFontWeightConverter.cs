using System;
using System.Globalization;
using Avalonia;
using Avalonia.Data.Converters;
using Avalonia.Media;

namespace DrareVel.Core.Converters;

/// <summary>
/// Turns a weight number (100 thin … 400 normal … 700 bold … 900 black) into a FontWeight.
/// </summary>
public class IntToFontWeightConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is int weight ? (FontWeight)weight : AvaloniaProperty.UnsetValue;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is FontWeight weight ? (int)weight : AvaloniaProperty.UnsetValue;
}
