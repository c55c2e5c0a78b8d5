/*
 * Handles the employee portal's restricted area: the GET action shows the first-registration form,
 * and the two POST actions register a restricted password or log in with one. Both POST actions
 * follow the same path. They read a referral URL through ControleUsuarioHelper and delegate the
 * check to the per-session portal helper. On success they clear the stored referral, set
 * Session["acessoRestrito"] to true and redirect. On failure they add format errors that depend on
 * the inscription type, keep the referral URL and render the form again.
 */
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System.Web.Mvc;
using WK.Helpers;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    using System;
    using Atributos;
    using Helpers;
    using Models;
    using WK.Radar.Objetos;

    [ControllerAutorizado, SessionValid]
    public class AreaRestritaController : BaseController
    {
        // GET: AreaRestrita
        public ViewResult Index()
        {
            // The form is still rendered when the helper refuses registration; the refusal only
            // adds an error message to ViewBag for the view to show.
            if (!DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID).UsuarioPodeCadastrarAcessoRestrito())
            {
                ViewBag.ErroSemDocumentos = "Não é possível utilizar a Área restrita por funcionários sem CPF/RG cadastrados.";
            }
            // This is the same view the failed POST of Index renders, so both paths share one
            // form.
            return View("PrimeiroCadastro");
        }

        [HttpPost]
        public ActionResult Index(AreaRestritaModel model)
        {
            // Reads the referrer before anything else, so it can be restored after a failed
            // attempt and used as the redirect target on success. A post without one returns to
            // the portal's home page.
            string url = ControleUsuarioHelper.GetReferralURL(HttpContext.Request.UrlReferrer?.AbsoluteUri ?? Url.Action("Index", "Home"));

            if (!DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID).RegistraSenhaRestrita(model))
            {
                // The inscription type decides which format check runs: PIS/PASEP for that type,
                // CPF for every other value. A format message is added only when the check fails,
                // but "Dados incorretos" is always added below.
                TipoInscricao tipoInscricao = ControleUsuarioHelper.DefinirTipoInscricao();
                if (tipoInscricao == TipoInscricao.Inscr_PIS_PASEP)
                {
                    if (!VerificadorDigitosHelper.EhPISPASEPValido(model.Inscricao, apenasNumeros: false)) ModelState.AddModelError(string.Empty, "Informe o NIT/PIS/PASEP no formato: 123.45678.90-1.");
                }
                else
                {
                    if (!VerificadorDigitosHelper.EhCPFValido(model.Inscricao, apenasNumeros: false)) ModelState.AddModelError(string.Empty, "Informe o CPF no formato: 123.456.789-00.");
                }

                // Stores the URL only when none is held yet, so repeated failed attempts keep
                // pointing at the first page that led here.
                ControleUsuarioHelper.SetReferralURLIfNotPresent(url);

                ModelState.AddModelError(string.Empty, "Dados incorretos");
                var viewResult = View("PrimeiroCadastro", model);
                // The view receives the inscription type as its numeric ushort value rather than
                // the enum.
                viewResult.ViewBag.TipoInscricao = (ushort)tipoInscricao;
                return viewResult;
            }
            // The stored referral is cleared on success so that a later visit does not redirect to
            // this stale page.
            ControleUsuarioHelper.ClearReferralUrl();
            Session["acessoRestrito"] = true;
            return new RedirectResult(url);

        }

        [HttpPost]
        public ActionResult Login(LoginRestritoModel model)
        {
            string url = ControleUsuarioHelper.GetReferralURL(HttpContext.Request.UrlReferrer?.AbsoluteUri ?? Url.Action("Index", "Home"));
            if (DependencyHelper.GetPortalEmpregadoHelperInstance(Session.SessionID).LogarUsuarioRestrito(model))
            {
                ControleUsuarioHelper.ClearReferralUrl();
                Session["acessoRestrito"] = true;
                return new RedirectResult(url);
            }
            else
            {
                TipoInscricao tipoInscricao = ControleUsuarioHelper.DefinirTipoInscricao();
                if (tipoInscricao == TipoInscricao.Inscr_PIS_PASEP)
                {
                    if (!VerificadorDigitosHelper.EhPISPASEPValido(model.Inscricao, apenasNumeros: false)) ModelState.AddModelError(string.Empty, "Informe o NIT/PIS/PASEP no formato: 123.45678.90-1.");
                }
                else
                {
                    if (!VerificadorDigitosHelper.EhCPFValido(model.Inscricao, apenasNumeros: false)) ModelState.AddModelError(string.Empty, "Informe o CPF no formato: 123.456.789-00.");
                }

                ModelState.AddModelError(string.Empty, "Dados incorretos");
                ControleUsuarioHelper.SetReferralURLIfNotPresent(url);
                // Unlike Index, a failed login renders the view named after this action, not
                // PrimeiroCadastro.
                var viewResult = View(model);
                viewResult.ViewBag.TipoInscricao = (ushort)tipoInscricao;
                return viewResult;
            }
        }
    }
}
