/*
 * Helpers for sequences that shape query results by copying only requested properties into dynamic
 * objects.
 */
using System.Dynamic;
using System.Reflection;
using Radar.API.Model.Dados;
using Radar.API.Model.Reflection;

namespace Radar.API.Model.Extensions;

public static class IEnumerableExtensions
{

    public static IEnumerable<object> ShapeData<TSource>(this IEnumerable<TSource> source, string[] fields)
    {
        if (source == null) throw new ArgumentNullException(nameof(source));


        // Cleans the requested names. For example, [" nome", "NOME", ""] becomes ["nome"]; because
        // the comparison ignores case, one property matches only once.
        fields = fields?
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .Select(x => x.Trim())
            .Distinct(StringComparer.InvariantCultureIgnoreCase)
            .ToArray();

        // With no usable field names left, no shaping is done and the original sequence is
        // returned as it is.
        if (fields.IsNullOrEmpty())
            return (IEnumerable<object>)source;

        var properties = ReflectionRepository.GetProperties(typeof(TSource), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public)
            .Where(property => fields.Contains(property.Property.Name, StringComparer.InvariantCultureIgnoreCase))
            .ToList();

        // A count mismatch means some requested name matched no public instance property, so the
        // unmatched names are reported.
        if (properties.Count != fields.Length)
        {
            var missingProperties = fields.Except(properties.Select(property => property.Property.Name), StringComparer.InvariantCultureIgnoreCase);
            throw new ArgumentException("Propriedades não encontradas: " + string.Join(", ", missingProperties));
        }

        return ToExpandObject(source, properties!);
    }

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
    {
        if (source == null) return true;

        // Only looks for a first element and does not walk the whole sequence.
        return !source.GetEnumerator().MoveNext();
    }

    /// <summary>
    /// Reads every item into a list straight away, one ExpandoObject per item. Keys use the
    /// property's declared casing, so a request for "nome" yields the key "Nome".
    /// </summary>
    private static IEnumerable<ExpandoObject> ToExpandObject<TSource>(IEnumerable<TSource> source,
        List<ReflectionProperty> properties)
    {
        var result = new List<ExpandoObject>();

        foreach (TSource sourceItem in source)
        {
            var objectItem = new ExpandoObject();

            foreach (var item in properties)
            {
                var objValue = item.Getter(sourceItem); // Usa o Getter para obter o valor da propriedade
                ((IDictionary<string, object>)objectItem).TryAdd(item.Property.Name, objValue);
            }

            result.Add(objectItem);
        }

        return result;
    }
}
