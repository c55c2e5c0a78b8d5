/*
 * Lets roles be passed as separate arguments and joins them with commas into
 * AuthorizeAttribute.Roles.
 */
using System.Web.Mvc;

namespace RadarWebNetMVC.Atributos
{
    public class RolesAttribute : AuthorizeAttribute
    {
        public RolesAttribute(params string[] roles)
        {
            Roles = string.Join(",", roles);
        }
    }
}
