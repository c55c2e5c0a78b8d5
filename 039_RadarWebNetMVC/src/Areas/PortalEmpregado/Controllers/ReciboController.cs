/*
 * Lists payroll calculations and, for a chosen calculation id, shows its pay slip, e-mails it or
 * streams it as a PDF. Each action parses the string id to uint and hands it to FolhaHelper, which
 * does the lookup and generation; the controller only shapes the results into views or JSON.
 * E-mail and PDF failures are written to the Windows event log under the assembly title and
 * answered as JSON with success false. MostrarRecibo and ValidateGerarReciboPDF report their
 * failures without logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Controllers;
using System.Diagnostics;
using System.IO;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using WK;
using WK.Radar.Folha.Biz;
using System.Globalization;
using WK.Radar.Biz;
using WK.Radar;
using RadarWebNetMVC.Atributos;
using System.Reflection;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Areas.PortalEmpregado.Interfaces;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// Display row for one calculation: every value is preformatted text, dates as dd/MM/yyyy and
    /// the id in invariant culture, so the view does no formatting.
    /// </summary>
    public sealed class CalculoModel
    {
        public string Id { get; set; }
        public string Competencia { get; set; }
        public string TipoCalculo { get; set; }
        public string InicioFolha { get; set; }
        public string FinalFolha { get; set; }
        public string DataPagamento { get; set; }
    }

    [ControllerAutorizado]
    [SessionValid]
    [Authorize(Roles = "RECIBO_PAGAMENTO")]
    [AreaRestrita]
    [ModuloNecessario(Modulo.Folha)]
    public class ReciboController : BaseController, IServiceEnvioEmail
    {
        public ViewResult Index()
        {
            // Sorting uses the raw Competencia before it becomes text, so order follows the period
            // value rather than the formatted string; the query is deferred and runs when the view
            // enumerates it.
            var calculos = FolhaHelper.BuscaCalculos().OrderByDescending(x => x.Competencia)
                .Select(calculo => new CalculoModel
                {
                    Id = calculo.Id.ToString(CultureInfo.InvariantCulture),
                    Competencia = calculo.Competencia.ParaMesAno().ToString(),
                    InicioFolha = calculo.InicioFolha.ToString("dd/MM/yyyy"),
                    FinalFolha = calculo.FinalFolha.ToString("dd/MM/yyyy"),
                    TipoCalculo = WK.EnumHelper.GetDescricao(calculo.TipoFolha),
                    DataPagamento = calculo.Pagamento.ToString("dd/MM/yyyy")
                });

            return View(calculos);
        }

        [HttpPost]
        public PartialViewResult MostrarRecibo(string id)
        {
            ReciboModel reacarga;
            // Any failure here, including a non-numeric id, leaves the model null, so the Recibo
            // partial has to render a null model.
            try
            {
                reacarga = FolhaHelper.ObterRecibo(uint.Parse(id));
            }
            catch (Exception)
            {
                reacarga = null;
            }
            return PartialView("Recibo", reacarga);
        }

        [HttpPost]
        public ActionResult EnviarEmail(string id, string para, string assunto, string mensagem)
        {
            // The recipient is saved in the email cookie before sending, so it is kept even when
            // sending fails.
            this.SalvarCookie(new Dictionary<string, string>() { { "para", para } }, "email");

            try
            {
                // A false result from the helper gets the e-mail configuration message; exceptions
                // fall through to the catch below.
                return Eval.Bool(FolhaHelper.EncaminharRecibo(
                    uint.Parse(id),
                    para,
                    assunto,
                    mensagem))
                     ? Json(new { success = true }, JsonRequestBehavior.AllowGet)
                     : Json(new { success = false, errorMessage = "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Single throws unless the assembly has exactly one AssemblyTitleAttribute; the
                // title is used as the event log source.
                string nomeAplicacao = (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false).Single() as AssemblyTitleAttribute).Title;
                string mensagemErro = String.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                    MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    ex.Message, ex.StackTrace, ex.Source);
                // Event id 3 marks e-mail failures; the PDF action uses 2.
                int idMensagemErro = 3;
                EventLog.WriteEntry(nomeAplicacao, mensagemErro, EventLogEntryType.Error, idMensagemErro);
                // The exception's own message is shown when present; the layout text is only a
                // fallback for a blank one.
                return Json(new { success = false, errorMessage = string.IsNullOrWhiteSpace(ex.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GerarReciboPDF(string id)
        {
            try
            {
                var recibo = FolhaHelper.GerarReciboPDF(uint.Parse(id));
                // The helper's result is opened as a file path and streamed as application/pdf.
                return new FileStreamResult(new FileStream(recibo, FileMode.Open), "application/pdf");
            }
            catch (Exception ex)
            {
                string nomeAplicacao = (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false).Single() as AssemblyTitleAttribute).Title;
                string mensagemErro = String.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                    MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    ex.Message, ex.StackTrace, ex.Source);
                int idMensagemErro = 2;
                EventLog.WriteEntry(nomeAplicacao, mensagemErro, EventLogEntryType.Error, idMensagemErro);
                // On failure the response is JSON instead of a PDF.
                return Json(new { success = false, errorMessage = string.IsNullOrWhiteSpace(ex.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult ValidateGerarReciboPDF(string id)
        {
            try
            {
                // Runs only the helper's validation; success echoes the id back as idCalculo, and
                // errors are returned without event logging.
                FolhaHelper.ValidateGerarReciboPDF(uint.Parse(id));
                return Json(new { success = true, idCalculo = id }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, errorMessage = string.IsNullOrWhiteSpace(ex.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
