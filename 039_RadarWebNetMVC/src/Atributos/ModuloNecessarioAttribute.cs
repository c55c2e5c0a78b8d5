/*
 * Action filter that lets an action run only for a logged-in user whose company has every module
 * listed in the attribute. If no access user with a company is found, it tries once to restore the
 * session. If that fails, it clears the authentication cookies and redirects to the portal login.
 * A company missing a module is also redirected there, but its cookies are kept.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Helpers;
using WK.Radar;

namespace RadarWebNetMVC.Atributos
{
    public class ModuloNecessarioAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Empty when the attribute is given no modules; All then returns true and any logged-in
        /// user passes.
        /// </summary>
        private readonly Modulo[] modulo;

        public ModuloNecessarioAttribute(params Modulo[] modulo)
        {
            this.modulo = modulo;
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            Models.UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            if (usuario == null || string.IsNullOrEmpty(usuario.Empresa))
            {
                if (ControleUsuarioHelper.TentarRestaurarSessao())
                {
                    // Read again after a successful restore, because the first lookup returned
                    // nothing usable.
                    usuario = ControleUsuarioHelper.GetUsuarioAcesso();
                }

                if (usuario == null || string.IsNullOrEmpty(usuario.Empresa))
                {
                    ControleUsuarioHelper.LimparCookiesAutenticacao();
                    filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                        {
                            {"action", "Index"},
                            {"controller", "Login"},
                            {"area", "PortalEmpregado"}
                        }
                    );
                    return;
                }
            }

            AbreEmpresaResult empresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);
            bool possuiAcesso = modulo.All(empresaResult.PossuiModulo);

            if (!possuiAcesso)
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
