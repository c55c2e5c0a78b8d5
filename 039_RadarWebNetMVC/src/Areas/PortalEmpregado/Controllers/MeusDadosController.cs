/*
 * Read-only "my data" pages. Each action gets the session's portal helper and passes one of its
 * lookups straight to the view named after the action, with access gated by the restricted area,
 * the MeuDados role and the Folha module.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Controllers;
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    using Atributos;
    using Helpers;

    [ControllerAutorizado, SessionValid]
    [AreaRestrita]
    [Roles(Roles.MeuDados)]
	[ModuloNecessario(WK.Radar.Modulo.Folha)]
	public class MeusDadosController : BaseController
    {
        // GET: DadosPessoais
        public ActionResult DadosPessoais()
        {
            var permissoes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID);

            DadosPessoaisModel viewModel = permissoes.BuscarDadosPessoais();
                
            return View(viewModel);
        }

        public ActionResult Documentos()
        {
            var permissoes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID);

            DocumentosModel viewModel = permissoes.BuscarDocumentos();

            return View(viewModel);
        }

		public ActionResult Endereco()
		{
			var permissoes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID);

			EnderecoModel viewModel = permissoes.BuscarEndereco();

			return View(viewModel);
		}

        public ActionResult Dependentes()
        {
            var permissoes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID);

            var viewModel = permissoes.BuscarDependentes();

            return View(viewModel);
        }

		public ActionResult Ferias()
		{
			var permissoes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID);

			// Ferias is given the result of BuscarDependentes, so its view receives the dependents
			// list.
			var viewModel = permissoes.BuscarDependentes();

			return View(viewModel);
		}
	}
}
