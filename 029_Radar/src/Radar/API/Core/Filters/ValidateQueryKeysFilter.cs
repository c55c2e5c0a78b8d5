/*
 * Rejects GET requests to controller actions when the query string holds keys the action cannot
 * bind. The allowed keys for each action method are found once, by reflection over its parameters,
 * and kept in a shared case-insensitive cache. That reflection recurses into the properties of
 * complex [FromQuery] types. OnActionExecutionAsync compares the incoming keys with that set and
 * answers 400 with the unknown names instead of running the action. Other HTTP methods, empty
 * queries and non-controller actions pass straight through.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using System.Collections.Concurrent;
using System.Reflection;

namespace Radar.API.Core.Filters
{
    public sealed partial class ValidateQueryKeysFilter : IAsyncActionFilter
    {
        private const int MaxDepth = 10;

        /// <summary>
        /// One set per action method, shared by all requests; GetOrAdd may run the builder twice in
        /// a race, but both runs give equal sets and only one is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<MethodInfo, HashSet<string>>
            AllowedKeysCache = new();

        /// <summary>
        /// Compared after NormalizeQueryKey, in any letter case.
        /// </summary>
        private static readonly HashSet<string> IgnoredKeys = new(StringComparer.OrdinalIgnoreCase)
        {
            "undefined"
        };

        public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            try
            {
                var request = context.HttpContext.Request;

                if (!HttpMethods.IsGet(request.Method) || request.Query.Count == 0)
                {
                    await next();
                    return;
                }

                if (context.ActionDescriptor is not ControllerActionDescriptor
                    { MethodInfo: not null } actionDescriptor)
                {
                    await next();
                    return;
                }

                var actionMethod = actionDescriptor.MethodInfo;

                var allowedKeys = AllowedKeysCache.GetOrAdd(actionMethod, _ => BuildAllowedKeysForAction(actionMethod));

                var unknownKeys = request.Query.Keys
                    .Select(NormalizeQueryKey)
                    .Where(k => !IgnoredKeys.Contains(k))
                    .Where(k => !allowedKeys.Contains(k))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .OrderBy(k => k, StringComparer.OrdinalIgnoreCase)
                    .ToArray();

                if (unknownKeys.Length > 0)
                {
                    // Setting Result without calling next short-circuits the pipeline, so the
                    // action never runs.
                    context.Result = new BadRequestObjectResult(new
                    {
                        message = "A query contém parâmetros inválidos.",
                        parametros = unknownKeys
                    });
                    return;
                }

                await next();
            }
            catch (Exception ex)
            {
                // Any exception in the try block, the reflection walk included, ends as a 400
                // carrying its message.
                context.Result = new BadRequestObjectResult(new
                {
                    message = "Não foi possível validar os parâmetros da query.",
                    detalhe = ex.Message
                });
            }
        }

        /// <summary>
        /// Route, body, header, form and service parameters add nothing. A simple parameter adds
        /// its FromQuery name, or its own name even without an attribute. A complex or collection
        /// parameter counts only with [FromQuery], and adds its property paths both bare and
        /// prefixed by the C# parameter name. Example: [FromQuery] Filtro f, with string Nome and
        /// Endereco End { string Cidade }, yields Nome, End, End.Cidade, f, f.Nome, f.End and
        /// f.End.Cidade.
        /// </summary>
        private static HashSet<string> BuildAllowedKeysForAction(MethodInfo actionMethod)
        {
            var keys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var p in actionMethod.GetParameters())
            {
                if (p.GetCustomAttribute<FromRouteAttribute>() != null)
                    continue;
                if (p.GetCustomAttribute<FromBodyAttribute>() != null)
                    continue;
                if (p.GetCustomAttribute<FromHeaderAttribute>() != null)
                    continue;
                if (p.GetCustomAttribute<FromFormAttribute>() != null)
                    continue;
                if (p.GetCustomAttribute<FromServicesAttribute>() != null)
                    continue;

                var type = p.ParameterType;
                var isComplexOrCollection = !IsSimpleType(type);
                var fromQuery = p.GetCustomAttribute<FromQueryAttribute>();

                if (isComplexOrCollection)
                {
                    if (fromQuery is null)
                        continue;

                    var prefix = p.Name;

                    // Each pass gets a fresh visiting set; for a collection of simple elements the
                    // bare pass adds nothing, so [FromQuery] List<string> ids allows only ids.
                    AddPathsForType(keys, prefix: null, type, depth: 0, new HashSet<Type>());

                    if (!string.IsNullOrWhiteSpace(prefix))
                        AddPathsForType(keys, prefix, type, depth: 0, new HashSet<Type>());
                }
                else
                {
                    if (fromQuery is not null && !string.IsNullOrWhiteSpace(fromQuery.Name))
                        keys.Add(fromQuery.Name);
                    else
                        keys.Add(p.Name);
                }
            }

            return keys;
        }

        /// <summary>
        /// Collections add their prefix and continue with the element type under that same prefix,
        /// so a List&lt;Item&gt; Itens property allows Itens and Itens.Nome, never indexed forms.
        /// </summary>
        private static void AddPathsForType(
            HashSet<string> keys,
            string? prefix,
            Type type,
            int depth,
            HashSet<Type> visiting)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;

            if (depth > MaxDepth) return;

            if (IsSimpleType(type))
            {
                if (!string.IsNullOrWhiteSpace(prefix))
                    keys.Add(prefix);
                return;
            }

            // visiting holds only the types on the current branch, so a self-referencing model
            // stops here; removing the type on exit lets it reappear in sibling branches.
            if (!visiting.Add(type))
                return;

            if (TryGetElementType(type, out var elementType))
            {
                if (!string.IsNullOrWhiteSpace(prefix))
                    keys.Add(prefix);

                AddPathsForType(keys, prefix, elementType, depth + 1, visiting);

                visiting.Remove(type);
                return;
            }

            if (!string.IsNullOrWhiteSpace(prefix))
                keys.Add(prefix);

            foreach (var prop in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!prop.CanRead || prop.GetIndexParameters().Length > 0)
                    continue;

                var propPath = string.IsNullOrWhiteSpace(prefix)
                    ? prop.Name
                    : $"{prefix}.{prop.Name}";

                keys.Add(propPath);

                var propType = prop.PropertyType;
                if (!IsSimpleType(propType))
                    AddPathsForType(keys, propPath, propType, depth + 1, visiting);
            }

            visiting.Remove(type);
        }

        /// <summary>
        /// Arrays yield their element type, and other types yield the argument of the
        /// IEnumerable&lt;T&gt; they implement or are; the Concat covers a parameter declared as
        /// IEnumerable&lt;T&gt; itself. string, and types with only non-generic IEnumerable, return
        /// false.
        /// </summary>
        private static bool TryGetElementType(Type type, out Type elementType)
        {
            if (type == typeof(string))
            {
                elementType = typeof(char);
                return false;
            }

            if (type.IsArray)
            {
                elementType = type.GetElementType()!;
                return true;
            }

            var enumerable = type.GetInterfaces()
                .Concat([type])
                .FirstOrDefault(i =>
                    i.IsGenericType &&
                    i.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            if (enumerable != null)
            {
                elementType = enumerable.GetGenericArguments()[0];
                return true;
            }

            elementType = typeof(object);
            return false;
        }

        /// <summary>
        /// Enums, primitives and any type whose TypeDescriptor converter reads a string, such as
        /// string, decimal, Guid or DateTime, count as one query value; Nullable&lt;T&gt; counts as
        /// T.
        /// </summary>
        private static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;

            if (type.IsEnum || type.IsPrimitive)
                return true;

            return System.ComponentModel.TypeDescriptor.GetConverter(type).CanConvertFrom(typeof(string));
        }
    }
}
