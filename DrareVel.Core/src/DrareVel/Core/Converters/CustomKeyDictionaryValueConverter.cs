using System;
using System.Collections.Generic;
using System.Globalization;
using Avalonia;
using Avalonia.Data.Converters;

namespace DrareVel.Core.Converters;

/// <summary>
/// Looks a key up in a dictionary: values[0] is the dictionary, values[1] the key. A missing entry
/// gives UnsetValue, so the binding's FallbackValue shows.
/// </summary>
public class CustomKeyDictionaryValueConverter<TKey, TValue> : IMultiValueConverter
{
    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture) =>
        values[0] is IDictionary<TKey, TValue> dictionary && values[1] is TKey key && dictionary.TryGetValue(key, out var value)
            ? value
            : AvaloniaProperty.UnsetValue;
}
