/*
 * Authorization filter that keeps the AuthorizeAttribute checks but, on failure, redirects to the
 * PortalEmpregado Login Index action instead of the default unauthorized result.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace RadarWebNetMVC.Atributos
{
    public class ControllerAutorizadoAttribute : AuthorizeAttribute
    {
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary(
                new { action = "Index", controller = "Login", area = "PortalEmpregado" }));
        }
    }
}
