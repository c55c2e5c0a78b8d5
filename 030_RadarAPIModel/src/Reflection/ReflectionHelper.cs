/*
 * Builds compiled getter and setter delegates for properties from expression trees, then uses them
 * to deep-copy objects. GetProperty pairs a PropertyInfo with both delegates, and
 * ReflectionRepository caches the resulting arrays per type. CopyObjectProperties walks those
 * cached entries for each public instance property that can be read and written. CopyProperties
 * assigns value types and strings directly and copies WKBaseParaDados values through a fresh
 * instance's Copy. It rebuilds arrays and lists element by element, recursing into elements that
 * are not simple.
 */
using System.Linq.Expressions;
using System.Reflection;

using Radar.API.Model.Core;
using Radar.API.Model.Dados;

namespace Radar.API.Model.Reflection
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// Both accessors must exist, because GetMethod and SetMethod are dereferenced with ! and
        /// Expression.Call rejects a null method while the tree is being built.
        /// </summary>
        public static ReflectionProperty GetProperty(PropertyInfo property)
        {
            Type type = property.DeclaringType!;
            return new ReflectionProperty(property, PropertyGet(type, property), PropertySet(type, property));
        }

        /// <summary>
        /// The instance is cast to the declaring type inside the lambda, so calling the delegate
        /// with an object of another type throws InvalidCastException. Compiling is costly, which
        /// is why ReflectionRepository caches the results.
        /// </summary>
        public static Func<object, object> PropertyGet(Type source, PropertyInfo propertyInfo)
        {
            // x =>
            ParameterExpression instanceExpression = Expression.Parameter(typeof(object));
            // (Type)x
            //   .get_Property()
            Expression body = Expression.Call(Expression.Convert(instanceExpression, source), propertyInfo.GetMethod!);

            // Interfaces are not classes either, so an interface-typed property also gets this
            // Convert, but there it is a plain reference conversion, not boxing.
            if (!propertyInfo.PropertyType.IsClass) // Tipos valor (int, bool, etc) das propriedades precisam ser convertidos para object
            {
                //   asobject(...)
                body = Expression.Convert(body, typeof(object));
            }

            //   x =>
            //     (Type)x
            //       .get_Property()
            return Expression.Lambda<Func<object, object>>(body, instanceExpression).Compile();
        }

        /// <summary>
        /// Untyped form used by GetProperty: the value arrives as object and is converted to the
        /// property type. A value of the wrong type throws InvalidCastException, and null for a
        /// non-nullable value type throws NullReferenceException on unboxing.
        /// </summary>
        public static Action<object, object> PropertySet(Type source, PropertyInfo propertyInfo)
        {
            return PropertySet<object>(source, propertyInfo);
        }

        /// <summary>
        /// When TProperty equals the property type, values pass straight through with no conversion
        /// or boxing. Otherwise the parameter is converted as in the object case.
        /// </summary>
        public static Action<object, TProperty> PropertySet<TProperty>(Type source, PropertyInfo propertyInfo)
        {
            // x =>
            ParameterExpression instanceExpression = Expression.Parameter(typeof(object));

            ParameterExpression parameterExpression;
            Expression valueExpression;

            if (propertyInfo.PropertyType == typeof(TProperty))
            {
                // value =>
                parameterExpression = Expression.Parameter(propertyInfo.PropertyType);
                valueExpression = parameterExpression;
            }
            else
            {
                // value =>
                parameterExpression = Expression.Parameter(typeof(TProperty));

                // (PropertyType)value
                valueExpression = Expression.Convert(parameterExpression, propertyInfo.PropertyType);
            }

            // (Type)x
            //   .set_Property(
            //     (PropertyType)value
            //   )
            MethodCallExpression body = Expression.Call(Expression.Convert(instanceExpression, source), propertyInfo.SetMethod!, valueExpression);

            // x =>
            //   (Type)x
            //     .set_Property(
            //       (PropertyType)value
            //     )
            // (
            //   x
            // )
            return Expression.Lambda<Action<object, TProperty>>(body, instanceExpression, parameterExpression).Compile();
        }

        /// <summary>
        /// Each readable and writable property of dest's runtime type is read from src. Null values
        /// are skipped, so dest keeps what it had, and a null src leaves dest unchanged. src must
        /// be castable to each property's declaring type, because the getters cast it.
        /// </summary>
        public static void CopyObjectProperties<T>(T src, T dest) where T : class
        {
            if (src == null)
                return;

            // Using dest.GetType() rather than T matters when T is object, as in the recursive
            // list case: it picks up the element's real properties.
            var destProps = ReflectionRepository.GetProperties(dest.GetType(), BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in destProps)
            {
                if (prop.Property.CanWrite && prop.Property.CanRead)
                {
                    object srcValue = prop.Getter(src);

                    if (srcValue != null)
                        CopyProperties(dest, prop, srcValue);
                }
            }
        }

        /// <summary>
        /// The copy strategy is chosen from the declared property type, except for the
        /// WKBaseParaDados test, which looks at the runtime value.
        /// </summary>
        private static void CopyProperties<T>(T destObj, ReflectionProperty prop, object srcValue)
        {
            Type srcValueType = prop.Property.PropertyType;

            // Assigning these directly shares nothing: the setter unboxes into dest's own storage,
            // and strings are immutable.
            if (srcValueType.IsValueType || srcValueType == typeof(string))
            {
                prop.Setter(destObj!, srcValue);
                return;
            }

            if (srcValue is WKBaseParaDados objSrc)
            {
                // The new instance is created from the declared property type, which needs a
                // public parameterless constructor and must cast to WKBaseParaDados. Its content
                // comes from WKBaseParaDados.Copy.
                WKBaseParaDados objDest = (WKBaseParaDados)Activator.CreateInstance(srcValueType)!;
                objDest.Copy(objSrc);

                prop.Setter(destObj!, objDest);
                return;
            }
            else if (srcValueType.IsArray || typeof(System.Collections.IList).IsAssignableFrom(srcValueType))
            {
                var objSrc2 = (System.Collections.IList)srcValue;
                // The count argument sets an array's length but a List<T>'s capacity. For example,
                // a 3-element array gives a new length-3 array filled by index, while a 3-element
                // list gives an empty list with capacity 3 filled by Add.
                var objDest2 = (System.Collections.IList)Activator.CreateInstance(srcValueType, objSrc2.Count)!;

                for (int i = 0; i < objSrc2.Count; i++)
                {
                    // Each element is branched on by its own runtime type, so mixed lists work
                    // element by element. A null element throws NullReferenceException at the !
                    // dereference.
                    Type v = objSrc2[i]!.GetType();

                    if (v.IsValueType || v == typeof(string))
                    {
                        if (srcValueType.IsArray)
                            objDest2[i] = objSrc2[i];
                        else
                            objDest2.Add(objSrc2[i]);
                    }
                    else
                    {
                        // A non-simple element is deep-copied into a fresh instance of its own
                        // type, which needs a parameterless constructor, by recursing with T as
                        // object.
                        var valueVDest = Activator.CreateInstance(v)!;
                        CopyObjectProperties<object>(objSrc2[i]!, valueVDest);

                        if (srcValueType.IsArray)
                            objDest2[i] = valueVDest;
                        else
                            objDest2.Add(valueVDest);
                    }
                }

                prop.Setter(destObj!, objDest2);
                return;
            }
            
            // Reached when the value is not a WKBaseParaDados and its declared type is neither a
            // value type, string, array nor IList.
            throw new ArgumentException("Tipo não previsto na cópia: " + srcValueType.FullName);
        }
    }
}
