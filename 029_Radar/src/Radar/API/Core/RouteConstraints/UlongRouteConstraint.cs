/*
 * Route constraint, named by NAME, that accepts a route value only if it is already a ulong or its
 * invariant-culture text parses as one.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System;
using System.Globalization;

namespace Radar.API.Core.RouteConstraints
{
    public class UlongRouteConstraint : IRouteConstraint
    {
        public const string NAME = "ulong";

        public bool Match(
            HttpContext httpContext,
            IRouter route,
            string routeKey,
            RouteValueDictionary values,
            RouteDirection routeDirection)
        {
            if (routeKey == null) throw new ArgumentNullException(nameof(routeKey));
            if (values == null) throw new ArgumentNullException(nameof(values));

            if (!values.TryGetValue(routeKey, out object? value) || value == null)
                return false;

            if (value is ulong)
                return true;

            // Anything outside 0 to 18446744073709551615 fails, so "-1" and "18446744073709551616"
            // do not match; routeDirection is ignored, so URL generation is checked the same way.
            return ulong.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out _);
        }
    }
}
