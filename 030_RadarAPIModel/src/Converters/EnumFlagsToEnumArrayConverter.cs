namespace Radar.API.Model.Converters;

using AutoMapper;
using System;
using System.Linq;
using System.Reflection;


/// <summary>
/// Converte os valores da flag <typeparamref name="T"/> em uma array de <typeparamref name="U"/>.
/// </summary>
public class EnumFlagsToEnumArrayConverter<T, U> : ITypeConverter<T, U[]>
	where T : Enum
	where U : Enum
{
	/// <summary>
	/// Converts each defined U that shares a bit with the source.
	/// </summary>
	public U[] Convert(T source, U[] destination, ResolutionContext context)
	{
		if (typeof(T).GetCustomAttribute(typeof(FlagsAttribute)) == null) throw new ArgumentException($"{typeof(T)} não é flags enum.");

		long sourceValue = System.Convert.ToInt64(source);

		// Matches any shared bit, not an exact member. Source 5 yields U values 1, 4 and 5, and 3
		// if defined. A U value of 0 is never included. Order follows Enum.GetValues.
		return Enum.GetValues(typeof(U))
			.Cast<U>()
			.Where(x => (sourceValue & System.Convert.ToInt64(x)) != 0)
			.ToArray();
	}
}
