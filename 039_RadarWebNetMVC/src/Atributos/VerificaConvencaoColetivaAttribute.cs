/*
 * Action filter that sends a logged-in user to the portal login when web time punching is not
 * allowed at the current time.
 */
using System.Web.Mvc;
using System.Web.Routing;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Helpers;
using WK;

namespace RadarWebNetMVC.Atributos
{
    public class VerificaConvencaoColetivaAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The user check comes first, so requests with no access user pass through without the
            // punch-window check.
            if (ControleUsuarioHelper.GetUsuarioAcesso() != null && !PontoHelper.LiberadaMarcacaoWeb(DateTimeHelper.Now)) 
            {
                filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                    {
                        {"action", "Index"},
                        {"controller", "Login"},
                        {"area", "PortalEmpregado"}
                    }
                );
            }
        }
    }
}
