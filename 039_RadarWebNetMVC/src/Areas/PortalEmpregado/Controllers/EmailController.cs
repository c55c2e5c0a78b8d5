/*
 * Builds the prefilled email popup. The recipient is the logged-in user's email, falling back to
 * the "para" cookie saved by CartaoPontoController.EnviarEmail when that email is empty. The
 * subject and the body are the same text.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using System.Collections.Generic;
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    public class EmailController : BaseController
    {
        public PartialViewResult MontarEmail(string processo, string competencia)
        {
            Mensagem mensagem = new Mensagem();
            var UsuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
            mensagem.Para = UsuarioAcesso.Email;

            List<string> lista = new List<string>();

            if (!string.IsNullOrEmpty(processo))
            {
                lista.Add(processo);
            }
            lista.Add(UsuarioAcesso.Nome);
            if (!string.IsNullOrEmpty(competencia))
            {
                lista.Add(competencia);
            }
            
            // Empty processo or competencia are skipped. For example, processo "P", user name "N"
            // and no competencia give the subject "P - N".
            mensagem.Assunto = string.Join(" - ", lista);
            mensagem.Corpo = mensagem.Assunto;
            
            var cookie = ExtendsController.ObterCookie(this, "email");
            if (cookie != null && string.IsNullOrEmpty(mensagem.Para))
            {
                mensagem.Para = cookie.Values["para"];
            }
            return PartialView("PopupEmail", mensagem);
        }
    }
}
