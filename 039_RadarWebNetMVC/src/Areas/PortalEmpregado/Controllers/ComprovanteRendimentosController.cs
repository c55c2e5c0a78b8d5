/*
 * Serves the employee's income statements (comprovantes de rendimentos). Access requires the
 * restricted area, either of two roles and the Folha module. BuscarComprovante checks the
 * requested year against the branch's visibility cutoff and loads the statement through
 * FolhaHelper. EnviarEmail remembers the recipient in a cookie and forwards the statement by
 * e-mail. GerarComprovantePDF streams a generated PDF, and VerificarComprovantePDF reports whether
 * a statement exists. For the last three actions, an exception is written to the Windows event log
 * under the assembly title and answered as JSON with success = false.
 */
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Web.Mvc;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    using Atributos;
    using Extensions;
    using Helpers;
    using Interfaces;
    using Models;
    using WK.Radar;

    [ControllerAutorizado, SessionValid]
    [AreaRestrita]
    [Roles(Roles.ComprovanteRendimentos, Roles.ComprovanteRendimentosCI)]
    [ModuloNecessario(Modulo.Folha)]
    public class ComprovanteRendimentosController : BaseController, IServiceEnvioEmail
    {
        // GET: ComprovanteRendimentos
        public ViewResult Index()
        {
            return View();
        }

        public PartialViewResult BuscarComprovante(string ano)
        {
            // The "yyyy" pattern needs a four-digit year, for example "2023", which becomes 1
            // January 2023. Any other input throws here, before the try block below.
            var anoInformado = DateTime.ParseExact(ano, "yyyy", null);
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            var resultAbreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);
            // The permissions are read for the user's own branch, and their
            // DataVisualizacaoComprovantes is compared against a year number.
            var permissoes = DependencyHelper.GetInstance<FilialFolhaBiz>(resultAbreEmpresa).LePermissoes(resultAbreEmpresa, usuario.IdFilial);

            ComprovanteRendimentosModel viewModel = null;

            // For example, with a cutoff of 2020, ano "2019" is rejected, and the partial view
            // gets a null model plus the message.
            if (anoInformado.Year < permissoes.DataVisualizacaoComprovantes)
            {
                ViewBag.mensagem = "O ano informado não está disponível para consulta.";
                return PartialView("Comprovante", viewModel);
            }

            try
            {
                viewModel = FolhaHelper.BuscarComprovante(anoInformado);

                if (viewModel == null)
                {
                    ViewBag.mensagem = "Nenhum comprovante encontrado para o ano especificado.";
                }
            }
            catch
            {
                // Every exception from the lookup, whatever its cause, is reported with this one
                // message.
                ViewBag.mensagem = "Não existe responsável de informação cadastrado para Comprovante de Rendimentos.";
            }

            return PartialView("Comprovante", viewModel);
        }

        [HttpPost]
        public ActionResult EnviarEmail(string ano, string para, string assunto, string mensagem)
        {
            #region Cookies
            // The recipient is saved to the "email" cookie before the send is attempted, so it is
            // kept even when sending fails.
            var cookies = new Dictionary<string, string>
            {
                { "para", para }
            };

            this.SalvarCookie(cookies, "email");
            #endregion

            try
            {
                // uint.Parse runs inside the try, so a non-numeric year becomes a JSON error
                // carrying the parse message.
                var emailEnviado = FolhaHelper.EncaminharComprovante(uint.Parse(ano), para, assunto, mensagem);

                return emailEnviado
                        ? Json(new { success = true }, JsonRequestBehavior.AllowGet)
                        : Json(new { success = false, mensagem = "Erro ao enviar e-mail. Por favor verifique as configurações de e-mail no Radar Empresarial." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // The event source is the assembly's title attribute. Event id 1 marks e-mail
                // failures, and id 2 marks PDF generation and verification failures.
                var sourceName = ((AssemblyTitleAttribute) Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                string caption = $@"Local: {MethodBase.GetCurrentMethod().DeclaringType.FullName}.{MethodBase.GetCurrentMethod().Name}
Message: {ex.Message}
StackTrace:
{ex.StackTrace}
Source:
{ex.Source}";
                int eventId = 1;

                EventLog.WriteEntry(sourceName, caption, EventLogEntryType.Error, eventId);

                // The exception's own message is returned to the client, with a
                // layout-configuration hint used only when that message is blank.
                return Json(new
                {
                    success = false,
                    mensagem = string.IsNullOrWhiteSpace(ex.Message)
                                ? "Falha ao gerar comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha."
                                : ex.Message
                }, JsonRequestBehavior.AllowGet);
            }            
        }

		public ActionResult GerarComprovantePDF(ushort id)
        {
            try
            {
                var pathMemo = FolhaHelper.GerarComprovantePDF(id);
                
                // A null or empty path means nothing was generated. The action then answers with
                // JSON instead of a file, so it returns either a PDF or JSON.
                if (!String.IsNullOrEmpty(pathMemo))
                {
					// The file is opened for reading from the returned path, and FileStreamResult
					// disposes the stream after writing it to the response.
					return new FileStreamResult(new FileStream(pathMemo, FileMode.Open), "application/pdf");
                }
                else
                {
                    return Json(new
                    {
                        success = false,
                        mensagem = "Ocorreu uma falha ao gerar o comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha."
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                var sourceName = ((AssemblyTitleAttribute) Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                string caption = $@"Local: {MethodBase.GetCurrentMethod().DeclaringType.FullName}.{MethodBase.GetCurrentMethod().Name}
Message: {ex.Message}
StackTrace:
{ex.StackTrace}
Source:
{ex.Source}";
                int eventId = 2;

                EventLog.WriteEntry(sourceName, caption, EventLogEntryType.Error, eventId);

                return Json(new
                {
                    success = false,
                    mensagem = string.IsNullOrWhiteSpace(ex.Message)
                                ? "Falha ao gerar comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha."
                                : ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult VerificarComprovantePDF(ushort id)
        {
            try
            {
                var temComprovante = FolhaHelper.VerificarComprovante(id);

                // The id is echoed back so the client can match each answer to the statement it
                // asked about.
                return Json(new {
                    temComprovante,
                    Id = id,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                var sourceName = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                string caption = $@"Local: {MethodBase.GetCurrentMethod().DeclaringType.FullName}.{MethodBase.GetCurrentMethod().Name}
Message: {ex.Message}
StackTrace:
{ex.StackTrace}
Source:
{ex.Source}";
                // This uses the same event id as PDF generation.
                int eventId = 2;

                EventLog.WriteEntry(sourceName, caption, EventLogEntryType.Error, eventId);

                return Json(new
                {
                    success = false,
                    mensagem = string.IsNullOrWhiteSpace(ex.Message)
                                ? "Falha ao gerar comprovante de rendimento. Por favor verifique as configurações de leiaute no Radar Folha."
                                : ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
