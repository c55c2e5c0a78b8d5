/*
 * Shows the signed-in employee's personal data, documents, address and dependents, and each action
 * requires its own role. Every action resolves the portal helper for the current session id and
 * calls it through ?. (the null-conditional operator). When no helper is found, the view or JSON
 * therefore receives null instead of the request failing.
 */
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using System.Web.Mvc;
using System.Linq;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// ControllerAutorizado e SessionValid são filtros de autorização do sistema que só não necessitam ser usados com o login está em processo de atualização.
    /// </summary>
    [ControllerAutorizado]
    [SessionValid]
    [AreaRestrita]
    public class MeusDadosController : BaseController
    {
        [Authorize(Roles = "DADOS_PESSOAIS")]
        public ViewResult DadosPessoais()
        {
            var dadosPessoais = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID)?.BuscarDadosPessoais();
            return View(dadosPessoais);
        }

        [Authorize(Roles = "DOCUMENTOS")]
        public ViewResult Documentos()
        {
            var documentos = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID)?.BuscarDocumentos();
            return View(documentos);
        }

        [Authorize(Roles = "ENDERECO")]
        public ViewResult Endereco()
        {
            var endereco = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID)?.BuscarEndereco();
            return View(endereco);
        }

        [Authorize(Roles = "DEPENDENTES")]
        public ViewResult Dependentes()
        {
            var dependentes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID)?.BuscarDependentes();
            return View(dependentes);
        }

        [HttpGet]
        [Authorize(Roles = "DEPENDENTES")]
        public ActionResult BuscaDadosDependente(int id)
        {
            // The id is used as a position in the dependents list, not as a key: id 0 returns the
            // first dependent, and an id outside the list throws ArgumentOutOfRangeException.
            var dependentes = DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID)?.BuscarDependentes().ToList();
            DependenteModel dependente = dependentes?[id];

            // When the helper is missing, the dependent is null and is serialized as JSON null.
            return Json(dependente, JsonRequestBehavior.AllowGet);
        }
    }
}
