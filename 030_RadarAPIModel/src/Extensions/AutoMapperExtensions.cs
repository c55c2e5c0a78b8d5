/*
 * Adds an AutoMapper option that makes a map skip a member whenever its source value is null, so
 * existing destination values are kept.
 */
using AutoMapper;

namespace Radar.API.Model.Extensions
{
    public static class AutoMapperExtensions
    {
        public static void IgnoreNullsOnSource<T, U>(this IMappingExpression<T, U> expression)
        {
            expression.ForAllMembers(opts =>
            {
                opts.Condition((src, dest, srcMember, destMember) =>
                {
                    if (srcMember == null)
                        return false;

                    // A destination that is not an enum, or is null, is written as usual.
                    if (destMember?.GetType().IsEnum != true) 
                        return true;

                    // For enum destinations, the source property with the same name is read again
                    // by reflection, and the member is skipped if it is missing or null.
                    var property = src.GetType().GetProperty(opts.DestinationMember.Name);
                    var destValue = property?.GetValue(src, null);
                        
                    return destValue != null;
                });
            });
        }
    }
}
