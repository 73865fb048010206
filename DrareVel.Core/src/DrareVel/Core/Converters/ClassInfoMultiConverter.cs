using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Avalonia.Data.Converters;
using DrareVel.Shared.Models.Profile;

namespace DrareVel.Core.Converters;

/// <summary>
/// The ClassInfo of a time point in a class plan: values[0] is the ClassPlan, values[1] the
/// TimeLayoutItem. The n-th lesson (TimeType 0) of the plan's time layout takes Classes[n];
/// other time points, and lessons past the end of Classes, have none.
/// </summary>
public class ClassInfoMultiConverter : IMultiValueConverter
{
    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture)
    {
        if (values[0] is not ClassPlan { TimeLayout: { } timeLayout } plan || values[1] is not TimeLayoutItem item)
            return null;
        var index = timeLayout.Lessons.ToList().IndexOf(item);
        return index >= 0 && index < plan.Classes.Count ? plan.Classes[index] : null;
    }
}
