/*
 * Attaches custom TypeConverters to DateOnly, TimeOnly, MonthYear and DateTime through
 * TypeDescriptor. Code that asks TypeDescriptor for a converter, such as model binding of route
 * and query values, then gets these converters instead of the defaults. The registration applies
 * to the whole process and must happen before any such conversion.
 */
using System.ComponentModel;
using Radar.API.Core.TypeConverters;

namespace Radar.API.Extensions;

public static class TypeDescriptorConfiguration
{
    public static void AddAttributes()
    {
        TypeDescriptor.AddAttributes(typeof(DateOnly), new TypeConverterAttribute(typeof(DateOnlyTypeConverter)));
        TypeDescriptor.AddAttributes(typeof(TimeOnly), new TypeConverterAttribute(typeof(TimeOnlyTypeConverter)));
        TypeDescriptor.AddAttributes(typeof(Model.Types.MonthYear), new TypeConverterAttribute(typeof(MonthYearTypeConverter)));
        TypeDescriptor.AddAttributes(typeof(DateTime), new TypeConverterAttribute(typeof(DateTimeTypeConverter)));
    }
}
