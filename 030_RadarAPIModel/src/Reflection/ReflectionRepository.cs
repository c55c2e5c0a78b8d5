/*
 * Caches the ReflectionProperty arrays that ReflectionHelper builds, keyed by type name and
 * binding flags, so each type's expression trees are compiled once and then reused.
 */
using System.Reflection;

using Microsoft.Extensions.Caching.Memory;

using Radar.API.Model.Dados;

namespace Radar.API.Model.Reflection
{
    public static class ReflectionRepository
    {
        private static readonly MemoryCache _propertiesCache = new(new MemoryCacheOptions());
        /// <summary>
        /// The expiration is sliding, so every read of an entry restarts its one-hour lifetime.
        /// </summary>
        private static readonly TimeSpan _slidingExpiration = TimeSpan.FromHours(1);

        public static ReflectionProperty[] GetProperties(Type type, BindingFlags bindingFlags)
        {
            string key = MakeKey(type, bindingFlags);

            // MemoryCache.GetOrCreate does not lock, so concurrent misses on one key can each
            // build an array. Any of those arrays is equivalent.
            return _propertiesCache.GetOrCreate(key, cacheEntry =>
                {
                    cacheEntry.SlidingExpiration = _slidingExpiration;

                    return type
                        .GetProperties(bindingFlags)
                        .Select(property => ReflectionHelper.GetProperty(property))
                        .ToArray();
                }
            )!;
        }

        private static string MakeKey(Type type, BindingFlags bindingFlags)
        {
            // Example: a type Foo with Public | Instance (16 + 4) gives the key
            // "Namespace.Foo_20".
            return $"{type.FullName}_{(int)bindingFlags}";
        }
    }
}
