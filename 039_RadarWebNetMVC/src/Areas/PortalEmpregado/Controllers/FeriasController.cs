/*
 * Serves an employee's vacation records: it lists the calculations, emails one, validates one and
 * streams one as a PDF, all through FolhaHelper. Every action after Index takes the two ids as
 * strings and parses them with UInt32.Parse. A missing or non-numeric id therefore throws and ends
 * in that action's catch block. EnviarEmail and GerarFeriasPDF write such failures to the Windows
 * event log under the assembly title before answering with a failure JSON, while
 * ValidateGerarFeriasPDF only answers. The class attributes require the FERIAS role and the
 * payroll module.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Colecoes;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Extensions;
using WK.Radar;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// ControllerAutorizado e SessionValid são filtros de autorização do sistema que só não necessitam ser usados com o login está em processo de atualização.
    /// </summary>
    [ControllerAutorizado]
    [SessionValid]
    [Authorize(Roles = "FERIAS")]
    [AreaRestrita]
    [ModuloNecessario(Modulo.RadarFolhaDePagamento)]
    public class FeriasController : BaseController
    {
        public ViewResult Index()
        {
            // The helper's array is passed to the view as is, with no filtering here.
            CalculoFeriasModel[] model = FolhaHelper.BuscaFerias();
            return View(model);
        }

        [HttpPost]
        public ActionResult EnviarEmail(string idFerias, string idCalculoFerias, string para, string assunto, string mensagem)
        {
            // The recipient is saved in the "email" cookie before the send is tried, so it is kept
            // even when parsing or sending fails.
            this.SalvarCookie(new Dictionary<string, string> { { "para", para } }, "email");

            try
            {
                var envioFerias = FolhaHelper.EncaminharFerias(UInt32.Parse(idFerias), UInt32.Parse(idCalculoFerias), para, assunto, mensagem);

                // A false return from the helper is a handled failure with a fixed message, while
                // exceptions go to the catch block instead.
                return envioFerias
                    ? Json(new SucessoJsonModel<bool>(true), JsonRequestBehavior.AllowGet)
                    : Json(new FalhaJsonModel<bool, string>(false, "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial."), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // The event source is the executing assembly's title attribute, and the entry
                // records the method, message, stack trace and source.
                var subtitle = ((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
                var event_description = $"Local: {System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}\r\nMessage: {e.Message}\r\nStackTrace:\r\n{e.StackTrace}\r\nSource:\r\n{e.Source}";
                // E-mail failures are logged with event id 3, while the PDF action uses 2.
                var event_id = 3;

                System.Diagnostics.EventLog.WriteEntry(subtitle, event_description, System.Diagnostics.EventLogEntryType.Error, event_id);

                // The exception's own message is returned when it has text, and a blank one falls
                // back to a fixed hint.
                return Json(new FalhaJsonModel<bool, string>(false, string.IsNullOrWhiteSpace(e.Message) ? "Falha ao gerar comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha." : e.Message), JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GerarFeriasPDF(string idFerias, string idCalculoFerias)
        {
            try
            {
                string caminhoArquivo = FolhaHelper.GerarFeriasPDF(UInt32.Parse(idFerias), UInt32.Parse(idCalculoFerias));

                // A null or empty path means no PDF was produced, and that is answered as JSON
                // rather than as a file.
                if (!string.IsNullOrEmpty(caminhoArquivo))
                {
                    // The file is opened from disk and handed to FileStreamResult, which streams
                    // it with the PDF content type.
                    return new FileStreamResult(
                        new System.IO.FileStream(caminhoArquivo, System.IO.FileMode.Open), "application/pdf");
                }

                return Json(new FalhaJsonModel<bool, string>(false, "Falha ao gerar PDF. Por favor verifique o cálculo do recibo de férias."), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                var subtitle = ((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
                var event_description = $"Local: {System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName}.{System.Reflection.MethodBase.GetCurrentMethod().Name}\r\nMessage: {e.Message}\r\nStackTrace:\r\n{e.StackTrace}\r\nSource:\r\n{e.Source}";
                var event_id = 2;

                System.Diagnostics.EventLog.WriteEntry(subtitle, event_description, System.Diagnostics.EventLogEntryType.Error, event_id);

                return Json(new FalhaJsonModel<bool, string>(false, string.IsNullOrWhiteSpace(e.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : e.Message), JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult ValidateGerarFeriasPDF(string idFerias, string idCalculoFerias)
        {
            try
            {
                // Validation reports problems only by throwing, so reaching the next line means it
                // passed.
                FolhaHelper.ValidateGerarFeriasPDF(UInt32.Parse(idFerias), UInt32.Parse(idCalculoFerias));

                // On success the two ids are echoed back as they arrived, unparsed.
                var result = new SucessoJsonModel<bool, string, string>(true, idFerias, idCalculoFerias);

                return Json(result, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // Unlike the other two actions, this one does not write failures to the event log.
                return
                    Json(new FalhaJsonModel<bool, string>(false, string.IsNullOrWhiteSpace(e.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : e.Message), 
                    JsonRequestBehavior.AllowGet);
            }
        }
    }
}
