/*
 * Bundles a reflected property with untyped delegates for reading and writing its value.
 */
using System.Reflection;

namespace Radar.API.Model.Dados;
public record ReflectionProperty(
    PropertyInfo Property,
    Func<object, object> Getter,
    Action<object, object> Setter
);
