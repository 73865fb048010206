using System;
using System.Globalization;
using Avalonia.Data;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Passes a value on, but leaves the target as it is where the value is null (for targets such as
/// SelectedIndex that take no null).
/// </summary>
public class PreventNullConverter : IValueConverter
{
    public static PreventNullConverter Instance { get; } = new();

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value ?? BindingOperations.DoNothing;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value ?? BindingOperations.DoNothing;
}
