/*
 * Action filter that gates restricted-area actions. It looks up a per-session helper by session ID
 * and, if none is found, tries once to restore the session from cookies. If that still fails, it
 * clears the auth cookies and redirects to the PortalEmpregado Login Index. With a helper, it
 * swaps the result for the first-registration view when the user has no restricted-access
 * password, or for the restricted login view when the session flag acessoRestrito is not true.
 * Otherwise the action runs.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Helpers;

namespace RadarWebNetMVC.Atributos
{
	public class AreaRestritaAttribute : ActionFilterAttribute
	{
		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			var session = filterContext.Controller.ControllerContext.HttpContext.Session;

			// Tentar obter o helper existente
			var portalEmpregadoHelper = DependencyHelper.GetPortalEmpregadoHelperInstance(session.SessionID);
			
			// Se não encontrou o helper, tentar restaurar a sessão através dos cookies
			if (portalEmpregadoHelper == null)
			{
				bool sessaoRestaurada = ControleUsuarioHelper.TentarRestaurarSessao();
				if (sessaoRestaurada)
				{
					// The lookup is repeated only after a successful restore; if it is still null,
					// the check below sends the user to the redirect.
					portalEmpregadoHelper = DependencyHelper.GetPortalEmpregadoHelperInstance(session.SessionID);
				}
				
				// Se ainda assim não conseguiu restaurar, redirecionar para login
				if (portalEmpregadoHelper == null)
				{
					ControleUsuarioHelper.LimparCookiesAutenticacao();
					filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary(
						new { action = "Index", controller = "Login", area = "PortalEmpregado" }));
					return;
				}
			}

			if (!portalEmpregadoHelper.UsuarioPossuiSenhaAcessoRestrito())
			{
				ViewResult view = new ViewResult();
				view.ViewName = $"~/Areas/PortalEmpregado/Views/AreaRestrita/PrimeiroCadastro.cshtml";
				view.ViewBag.TipoInscricao = ControleUsuarioHelper.DefinirTipoInscricao();
				filterContext.Result = view;
			}
			else
			{
				// A missing acessoRestrito entry counts as false. The value is turned into text
				// and parsed, so a stored bool or a string such as "True" both work, while any
				// other text makes Boolean.Parse throw.
				if (!Boolean.Parse((session["acessoRestrito"] ?? false).ToString()))
				{
					ViewResult view = new ViewResult();
					view.ViewName = $"~/Areas/PortalEmpregado/Views/AreaRestrita/Login.cshtml";
					view.ViewBag.TipoInscricao = ControleUsuarioHelper.DefinirTipoInscricao();
					filterContext.Result = view;
				}
			}
		}
	}
}
