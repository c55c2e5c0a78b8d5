/*
 * Lets a subclass convert T to and from text by supplying only Parse and ToIsoString. The
 * overrides send string input to Parse and string output to ToIsoString, and hand every other type
 * to TypeConverter's base behavior.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Radar.API.Core.TypeConverters
{
    /// <summary>
    /// Base dos conversores de tipo que leem e escrevem o valor como texto (rota e query string).
    /// </summary>
    public abstract class StringTypeConverterBase<T> : TypeConverter
    {
        /// <summary>
        /// Receives the raw string as given; any exception it throws propagates out of ConvertFrom.
        /// </summary>
        protected abstract T Parse(string s);

        /// <summary>
        /// May return null, and ConvertTo then returns that null as its result.
        /// </summary>
        protected abstract string? ToIsoString(T source);

        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
        {
            // String is accepted in addition to whatever the base converter accepts.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value)
        {
            if (value is string s)
            {
                return Parse(s);
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object? ConvertTo(ITypeDescriptorContext? context, CultureInfo? culture, object? value, Type destinationType)
        {
            // The type test also rejects null and values of other types, which fall through to the
            // base method.
            if (destinationType == typeof(string) && value is T source)
            {
                return ToIsoString(source);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
