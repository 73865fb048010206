using System;
using System.Globalization;
using Avalonia;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Turns a week index into the text the schedule shows for it, e.g. 3 -> "第3周".
/// </summary>
public class WeekIndexToWeekStringConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is int index ? $"第{index}周" : AvaloniaProperty.UnsetValue;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
