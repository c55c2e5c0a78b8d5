/*
 * Serves an employee's time card in three ways: Index renders the card model from PontoHelper,
 * EnviarEmail mails it, and GerarCartaoPontoPDF streams it as a PDF. The last two address the card
 * by an id parsed as uint. Both catch every exception, write it to the Windows event log with the
 * assembly title as source (event ID 3 for email, 2 for PDF), and reply with a JSON failure
 * message instead of throwing. The recipient cookie written here is read back by EmailController
 * to prefill the email popup.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Web.Mvc;
using WK.Radar;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    [ControllerAutorizado, SessionValid]
    [Authorize(Roles = "CARTAO_PONTO")]
    [AreaRestrita]
    [ModuloNecessario(Modulo.Ponto)]
    public class CartaoPontoController : BaseController
    {
        public ViewResult Index()
        {
            var model = PontoHelper.BuscaCartaoPonto();
            return View(model);
        }

        [HttpPost]
        public ActionResult EnviarEmail(string id, string para, string assunto, string mensagem)
        {
            // The recipient is stored in the "email" cookie before the send, so it is remembered
            // even when the send fails. EmailController.MontarEmail uses it only when the
            // logged-in user has no email of their own.
            ExtendsController.SalvarCookie(this, new Dictionary<string, string> { { "para", para } }, "email");

            try
            {
                // A null, non-numeric or negative id makes uint.Parse throw. That lands in the
                // catch and is reported with the same email failure message as a false return from
                // the helper.
                return PontoHelper.EncaminharCartaoPonto(uint.Parse(id), para, assunto, mensagem)
                        ? Json(new { success = true }, JsonRequestBehavior.AllowGet)
                        : Json(new { success = false, message = "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // The event log source is the assembly title. The entry text combines the
                // declaring type and method name with the exception's message, stack trace and
                // source.
                string message = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                string Local = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "." +
                                    System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Msgerr = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                    Local,
                    ex.Message,
                    ex.StackTrace,
                    ex.Source);
                const int eventID = 3;
                EventLog.WriteEntry(message, Msgerr, EventLogEntryType.Error, eventID);

                return Json(new { success = false, message = "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial." }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GerarCartaoPontoPDF(string id)
        {
            try
            {
                // PontoHelper returns a file path that is opened here, and FileStreamResult
                // disposes the stream after writing it. On failure the client receives JSON rather
                // than a PDF. AllowGet is needed because this action answers GET requests.
                return new FileStreamResult(new FileStream(PontoHelper.GerarCartaoPontoPDF(uint.Parse(id)), FileMode.Open), "application/pdf");
            }
            catch (Exception ex)
            {
                string message = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                string Local = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "." +
                                    System.Reflection.MethodBase.GetCurrentMethod().Name;
                string Msgerr = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                    Local,
                    ex.Message,
                    ex.StackTrace,
                    ex.Source);
                const int eventID = 2;
                EventLog.WriteEntry(message, Msgerr, EventLogEntryType.Error, eventID);

                return Json(new { success = false, message = "Erro ao gerar cartão ponto. Por favor verifique as configurações de leiaute no Radar Ponto." }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
