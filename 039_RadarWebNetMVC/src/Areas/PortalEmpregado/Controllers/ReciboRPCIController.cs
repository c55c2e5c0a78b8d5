/*
 * Lists RPCI calculations, optionally filtered by branch, and for a chosen calculation e-mails it,
 * validates it or streams it as a PDF. Filtrar redirects to Index with the branch id in the route,
 * and Index resolves that id through a FilialBiz created from the current user's company. The
 * other actions parse the calculation id to uint and delegate to FolhaHelper. E-mail and PDF
 * failures are logged to the Windows event log and answered with JSON.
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
using RadarWebNetMVC.Helpers;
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
    [ControllerAutorizado]
    [SessionValid]
    [Authorize(Roles="RECIBO_PAGAMENTO_RPCI")]
    [AreaRestrita]
    [ModuloNecessario(Modulo.Folha)]
    public class ReciboRPCIController : BaseController, IServiceEnvioEmail
    {
        public ViewResult Index(string id)
        {
            // FilialBiz is created from the result of opening the current user's company, and is
            // reused below for the branch lookup and for each row's branch code.
            var abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa);
            var filialBiz = DependencyHelper.GetInstance<FilialBiz>(abreEmpresaResult);

            // Zero means no branch filter: an empty id stays 0, while a non-numeric or
            // out-of-range id throws from ushort.Parse, which this action does not catch.
            ushort idFilial = 0;
            if(!string.IsNullOrEmpty(id))
            {
                idFilial = ushort.Parse(id);
            }
            // Branch 0 is never looked up, so an id of "0" yields no selection.
            var filialSelecionada = idFilial != 0 ? filialBiz.Existe(idFilial, false) : null;

            // Example: id "7" with no branch 7 sets the error and lists with filter 0; id "0" also
            // sets it, because the id is non-empty but nothing was selected.
            if (!string.IsNullOrEmpty(id) && filialSelecionada == null)
            {
                ViewBag.ErroFilial = "Filial informada não encontrada.";
            }

            // Passes 0 when no branch was selected. The Select is deferred, so filialBiz.Le runs
            // once per row with a non-zero branch while the view renders, and rows with branch 0
            // show an empty Filial.
            var calculos = FolhaHelper.BuscaCalculosRPCI(filialSelecionada != null ? filialSelecionada.Id : (ushort)0)
                .Select(calculo => new RPCIModel
                {
                    Id = calculo.Id.ToString(CultureInfo.InvariantCulture),
                    Filial = calculo.IdFilial != 0 ? filialBiz.Le(calculo.IdFilial).Codigo.ToString() : string.Empty,
                    DataPagamento = calculo.DataPagamento.ToString("dd/MM/yyyy"),
                    Competencia = calculo.Codigo.MesAno.ToString()
                });

            return View(calculos);
        }

        public ActionResult Filtrar(string id)
        {
            // The id is passed as a route value so Index receives it as its id parameter.
            return RedirectToAction("Index", "ReciboRPCI", new { id });
        }

        [HttpPost]
        public ActionResult EnviarEmail(string id, string para, string assunto, string mensagem)
        {
            // The recipient cookie is saved before sending, so it persists even if sending fails.
            this.SalvarCookie(new Dictionary<string, string>() { { "para", para } }, "email");

            try
            {
                // False from the helper gives the e-mail configuration message; exceptions go to
                // the catch.
                return Eval.Bool(FolhaHelper.EncaminharReciboRPCI(
                    uint.Parse(id),
                    para,
                    assunto,
                    mensagem))
                     ? Json(new { success = true }, JsonRequestBehavior.AllowGet)
                     : Json(new { success = false, errorMessage = "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                string nomeAplicacao = (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false).Single() as AssemblyTitleAttribute).Title;
                string mensagemErro = String.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                    MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    ex.Message, ex.StackTrace, ex.Source);
                // Event id 3 for e-mail failures, the same as in the pay slip controller.
                int idMensagemErro = 3;
                EventLog.WriteEntry(nomeAplicacao, mensagemErro, EventLogEntryType.Error, idMensagemErro);
                // A blank exception message falls back to the income statement text.
                return Json(new { success = false, errorMessage = string.IsNullOrWhiteSpace(ex.Message) ? "Falha ao gerar comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha." : ex.Message }, JsonRequestBehavior.AllowGet);
            }            
        }

        public ActionResult GerarPagamentoPDF(string id)
        {
            try
            {
                var recibo = FolhaHelper.GerarRPCIPDF(uint.Parse(id));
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
                // Unlike the other catches, this reply always uses the fixed layout message and
                // ignores ex.Message, which only reaches the event log.
                return Json(new { success = false, errorMessage = "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult ValidateGerarPagamentoPDF(string id)
        {
            try
            {
                // Validation only; success echoes the id as idCalculo, and failures are returned
                // without logging.
                FolhaHelper.ValidateGerarRPCIPDF(uint.Parse(id));
                return Json(new { success = true, idCalculo = id }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, errorMessage = string.IsNullOrWhiteSpace(ex.Message) ? "Erro ao gerar recibo de pagamento. Por favor verifique as configurações de leiaute no Radar Folha." : ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
