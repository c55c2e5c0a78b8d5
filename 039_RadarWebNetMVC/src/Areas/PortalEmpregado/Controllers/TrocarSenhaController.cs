/*
 * Changes the current user's password, either normally or for restricted access, through the
 * portal helper obtained for the session id. Both POST actions wrap their helper call in a
 * delegate and pass it to AlterarSenha, which runs it and re-renders the same view with the
 * outcome.
 */
using System;
using System.Web;
using System.Web.Mvc;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    [ControllerAutorizado]
    [SessionValid]
    public class TrocarSenhaController : BaseController
    {
        public ViewResult Index()
        {
            return View();
        }

        public ViewResult Restrito()
        {
            return View("Restrito");
        }

        [HttpPost]
        public ViewResult Index(TrocarSenhaModel trocarSenhaModel)
        {
            return AlterarSenha(() => DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID).AlterarSenha(trocarSenhaModel.SenhaAtual, trocarSenhaModel.NovaSenha), "Index");
        }

        [HttpPost]
        public ViewResult Restrito(TrocarSenhaRestritaModel trocarSenhaModel)
        {
            return AlterarSenha(() => DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID).AlterarSenhaAcessoRestrito(trocarSenhaModel.SenhaAtual, trocarSenhaModel.NovaSenha), "Restrito");
        }

        /// <summary>
        /// A false result adds a wrong-current-password error and an exception adds its message,
        /// both as model-level errors; only success sets the MensagemSucesso TempData entry. Every
        /// path returns the named view.
        /// </summary>
        private ViewResult AlterarSenha(Func<bool> alterarSenhaAction, string view)
        {
            try
            {
                if (!alterarSenhaAction())
                {
                    ModelState.AddModelError("", "Senha atual incorreta.");
                    return View(view);
                }
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", string.Format("Erro ao alterar senha. ({0})", ex.Message));
                return View(view);
            }
            TempData["MensagemSucesso"] = "Senha alterado com sucesso.";
            return View(view);
        }
    }

}
