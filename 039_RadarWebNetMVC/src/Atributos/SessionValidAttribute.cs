/*
 * Action filter that logs a failure when the session or the access user is missing. If the session
 * can be restored, the action continues. Otherwise it clears the authentication cookies and
 * redirects to the portal login.
 */
using RadarWebNetMVC.Helpers;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace RadarWebNetMVC.Atributos
{
    // Valida se a sessão do usuário ainda é valida, ou se ele esta vencida
    public class SessionValidAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            HttpSessionStateBase session = filterContext.HttpContext.Session;
            Models.UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            if (session == null || usuario == null)
            {
                LogHelper.Error(string.Format("SessionValid falhou. Session={0}, Usuario={1}, SessionID={2}", session != null, usuario != null, session?.SessionID));

                // A restore is tried only when a session object exists. With no session, the
                // request goes straight to the login redirect.
                if (session != null && ControleUsuarioHelper.TentarRestaurarSessao())
                {
                    return;
                }

                ControleUsuarioHelper.LimparCookiesAutenticacao();
                filterContext.Result = new RedirectToRouteResult(new System.Web.Routing.RouteValueDictionary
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
