/*
 * Folds an array of enum T values into one Flags enum U for AutoMapper. Each value must exist in U
 * both by number and by name, and it is ORed into a long that becomes U.
 */
namespace Radar.API.Model.Converters;

using AutoMapper;
using Radar.API.Model.Extensions;
using System;
using System.Reflection;


/// <summary>
/// Converte os valores dos enums <typeparamref name="T"/> do array em uma flag <typeparamref name="U"/>.
/// </summary>
public class EnumArrayToEnumFlagsConverter<T, U> : ITypeConverter<T[], U>
	where T : struct, Enum
	where U : struct, Enum
{
	public U Convert(T[] source, U destination, ResolutionContext context)
	{
		// An empty input yields default(U) without the Flags check.
		if (source.IsNullOrEmpty()) return default;
		if (typeof(U).GetCustomAttribute(typeof(FlagsAttribute)) == null) throw new ArgumentException($"{typeof(U)} não é flags enum.");

		long destinationValue = 0;
		Type underlyingType = Enum.GetUnderlyingType(typeof(T));

		foreach (var sourceValue in source)
		{
			var underlyingValue = System.Convert.ChangeType(sourceValue, underlyingType);
			// IsDefined needs T and U to share an underlying type. For example, values 1 and 4
			// give 5.
			if (Enum.IsDefined(typeof(U), underlyingValue) && Enum.TryParse(sourceValue.ToString(), out U result))
				destinationValue |= System.Convert.ToInt64(underlyingValue);
			else
				throw new ArgumentException($"O valor {sourceValue} não é válido para o enum {typeof(U)}.");
		}

		return (U)Enum.ToObject(typeof(U), destinationValue);
	}
}
