/*
 * Re-registers a forgotten password: either the restricted password of a logged-in user, or the
 * access password of a user identified by company and personal data. Both entry points check
 * ModelState and delegate to RecadastrarSenha. That method finds the user (from the session or
 * through PortalEmpregadoHelper), checks that the submitted Inscricao and RG match the stored
 * ones, and asks the helper to re-register, replying with JSON success or a message. The access
 * path opens a per-session helper for the chosen company first and closes it in finally.
 * BuscarInformacoesEnvio builds the model for the request popup.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Exceptions;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using WK;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{

    public class EsqueciSenhaController : BaseController
    {
        #region Entry Points
        /// <summary>
        /// Only this entry point carries the session attributes. The restricted path in
        /// RecadastrarSenha reads the user from the current session.
        /// </summary>
        [ControllerAutorizado, SessionValid]
        public ActionResult RecadastrarSenhaRestrita(EsqueciSenhaModel infoRecadastro)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    // Only the first error stored under the Empresa key is reported. When that key
                    // has no entry, the ?. makes the message null.
                    var erro = ModelState["Empresa"]?.Errors[0].ErrorMessage;
                    return Json(new { success = false, message = erro }, JsonRequestBehavior.AllowGet);
                }

                return RecadastrarSenha(infoRecadastro);
            }
            catch (AbreEmpresaResultException ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
            catch
            {
                var tipoPessoa = ControleUsuarioHelper.GetTipoPessoa(infoRecadastro.TipoInscricao);
                return Json(new { success = false, message = $"Falha ao recadastrar a senha restrita para o {tipoPessoa}." }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult RecadastrarSenhaAcesso(EsqueciSenhaModel infoRecadastro)
        {
            try
            {
                if (!ModelState.IsValid)
                {
                    var erro = ModelState["Empresa"]?.Errors[0].ErrorMessage;
                    return Json(new { success = false, message = erro }, JsonRequestBehavior.AllowGet);
                }
                
                // Registers a helper instance for this session and company before RecadastrarSenha
                // looks the user up. The finally block ends that session on every path, including
                // early returns and exceptions.
                DependencyHelper.GetAddPortalEmpregadoHelperInstance(Session.SessionID, infoRecadastro.Empresa);
                
                return RecadastrarSenha(infoRecadastro);
            }
            catch (AbreEmpresaResultException ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
            catch
            {
                var tipoPessoa = ControleUsuarioHelper.GetTipoPessoa(infoRecadastro.TipoInscricao);
                return Json(new { success = false, message = $"Falha ao recadastrar a senha de acesso para o {tipoPessoa}." }, JsonRequestBehavior.AllowGet);
            }
            finally
            {
                PortalEmpregadoHelper.FinalizaSessao(infoRecadastro.Empresa);
            }
        }
        #endregion

        /// <summary>
        /// Every outcome is returned as JSON. The checks run in order: find the user, compare
        /// Inscricao, compare RG, then call the helper. The first failing check decides the
        /// message.
        /// </summary>
        protected ActionResult RecadastrarSenha(EsqueciSenhaModel infoRecadastro)
        {
            DadosUsuario usuarioEncontrado = null;

            if (infoRecadastro.SenhaRestrita)
            {
                // The restricted path takes the user from the session and skips the match-count
                // and existing-password checks made in the other branch.
                usuarioEncontrado = ControleUsuarioHelper.GetUsuarioAcesso();
                if (usuarioEncontrado == null)
                {
                    LogHelper.Error($"RecadastrarSenha: GetUsuarioAcesso retornou NULL para senha restrita. SessionID: {Session?.SessionID}");
                    return Json(new { success = false, message = "Não foi possível obter os dados do usuário logado. Por favor, faça login novamente." }, JsonRequestBehavior.AllowGet);
                }
                LogHelper.Info($"RecadastrarSenha: Usuário obtido com sucesso - Código: {usuarioEncontrado.Codigo}, Empresa: {usuarioEncontrado.Empresa}");
            }
            else
            {
                // The detailed reason goes to ModelState, while the JSON reply carries a shorter
                // message.
                if (string.IsNullOrEmpty(infoRecadastro.Empresa))
                {
                    var msg = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                    ModelState.AddModelError("", msg);
                    return Json(new { success = false, message = "Falha ao acessar os dados da empresa" }, JsonRequestBehavior.AllowGet);
                }

                var usuariosEncontrados = new List<DadosUsuario>();

                // The lookup uses the submitted data and may match several users. Zero matches and
                // several matches are both rejected below.
                usuariosEncontrados = PortalEmpregadoHelper.GetDadosUsuarioNaoLogado(infoRecadastro);

                if (usuariosEncontrados.Count == 0)
                {
                    return Json(new { success = false, message = $"Por favor verifique os dados informados, não foi encontrado nenhum registro com os campos informados." }, JsonRequestBehavior.AllowGet);
                }

                if (usuariosEncontrados.Count > 1)
                {
                    // Lists the matching codes. For example, users 10 and 12 give "Códigos 10, 12
                    // ...".
                    var codigos = string.Join(", ", usuariosEncontrados.Select(x => x.Codigo));
                    return Json(new { success = false, message = $"Códigos {codigos} possuem o mesmo CPF/RG. Favor utilizar o campo 'Código' neste caso" }, JsonRequestBehavior.AllowGet);
                }

                usuarioEncontrado = usuariosEncontrados[0];

                if (usuarioEncontrado == null)
                {
                    return Json(new { success = false, message = $"Por favor verifique os dados informados, não foi possível validar o {ControleUsuarioHelper.GetTipoPessoa(infoRecadastro.TipoInscricao)} na base informada." }, JsonRequestBehavior.AllowGet);
                }

                // A new access password is only sent to a user who already has one.
                if (!infoRecadastro.SenhaRestrita && !usuarioEncontrado.TemPassword)
                {
                    return Json(new { success = false, message = $"Não é possível cadastrar uma nova {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)} para um usuário que não possui {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)}." }, JsonRequestBehavior.AllowGet);
                };

                if (infoRecadastro.SenhaRestrita && !usuarioEncontrado.TemRestrictPassword)
                {
                    return Json(new { success = false, message = $"Não é possível cadastrar uma nova {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)} para um usuário que não possui {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)}." }, JsonRequestBehavior.AllowGet);
                };
            }

            // This check applies to both paths. string.Equals is ordinal and case-sensitive, so
            // the inscription must be typed exactly as stored, including any punctuation.
            if (string.IsNullOrEmpty(infoRecadastro.Inscricao) || !infoRecadastro.Inscricao.Equals(usuarioEncontrado.Inscricao))
            {
                var tipoInscricao = EnumHelper.GetDescricao(usuarioEncontrado.TipoInscricao);
                var tipoPessoa = ControleUsuarioHelper.GetTipoPessoa(usuarioEncontrado.TipoInscricao);
                return Json(new { success = false, message = $"A informação de {tipoInscricao} informada não confere com os dados do {tipoPessoa}." }, JsonRequestBehavior.AllowGet);
            }

            // Both RG values pass through TratarCaracteresRG before an exact comparison, so
            // differences that it normalizes do not count as a mismatch.
            if (!PortalEmpregadoHelper.TratarCaracteresRG(infoRecadastro.RG).Equals(PortalEmpregadoHelper.TratarCaracteresRG(usuarioEncontrado.RG)))
            {
                var tipoPessoa = ControleUsuarioHelper.GetTipoPessoa(usuarioEncontrado.TipoInscricao);
                return Json(new { success = false, message = $"A informação de RG informada não confere com os dados do {tipoPessoa}." }, JsonRequestBehavior.AllowGet);
            }

            try
            {
                // Only the re-registration call is guarded here. The earlier checks return their
                // own messages.
                LogHelper.Info($"RecadastrarSenha: Iniciando recadastramento de senha. Usuário: {usuarioEncontrado.Codigo}, SenhaRestrita: {infoRecadastro.SenhaRestrita}");
                bool resultado = false;
                if (infoRecadastro.SenhaRestrita)
                {
                    resultado = PortalEmpregadoHelper.RecadastrarSenhaRestrita(usuarioEncontrado);
                }
                else
                {
                    resultado = PortalEmpregadoHelper.RecadastrarSenhaAcesso(usuarioEncontrado);
                }

                // A false result and an exception produce the same message. It embeds an HTML div
                // listing what RH should check: the email settings and the person's registered
                // email.
                return resultado ? Json(new { success = true }, JsonRequestBehavior.AllowGet)
                    : Json(new { success = false, message = $"Falha ao recadastrar a {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)}. Por favor entre em contato com RH para que seja verificado:" +
                        $"<div id='dvFalha'> - as configurações de e-mail no Radar Empresarial<br/> - o e-mail cadastrado para o {ControleUsuarioHelper.GetTipoPessoa(usuarioEncontrado.TipoInscricao)}</div>" }, JsonRequestBehavior.AllowGet);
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
                // Uses event ID 3, the same ID CartaoPontoController uses for email failures.
                const int eventID = 3;
                EventLog.WriteEntry(message, Msgerr, EventLogEntryType.Error, eventID);

                return Json(new { success = false, message = $"Falha ao recadastrar a {ControleUsuarioHelper.GetTipoSenha(infoRecadastro.SenhaRestrita)}. Por favor entre em contato com RH para que seja verificado:" +
                    $"<div id='dvFalha'> - as configurações de e-mail no Radar Empresarial<br/> - o e-mail cadastrado para o {ControleUsuarioHelper.GetTipoPessoa(usuarioEncontrado.TipoInscricao)}</div>" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// For a restricted password, the model is filled from the logged-in user's data and
        /// company. Otherwise only the chosen inscription type is set. SenhaRestrita is copied into
        /// the model in both cases.
        /// </summary>
        public PartialViewResult BuscarInformacoesEnvio(bool envioSenhaRestrita, TipoInscricao tipoInscricaoSenha)
        {
            EsqueciSenhaModel esqueciSenhaModel = new EsqueciSenhaModel();

            if (envioSenhaRestrita)
            {
                var usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
                esqueciSenhaModel = PortalEmpregadoHelper.GetDadosEnvioSenha(usuarioAcesso);
                esqueciSenhaModel.Empresa = usuarioAcesso.Empresa;
            }
            else
            {
                esqueciSenhaModel.TipoInscricao = tipoInscricaoSenha;
            }

            esqueciSenhaModel.SenhaRestrita = envioSenhaRestrita;

            return PartialView("PopupEsqueciSenha", esqueciSenhaModel);
        }
    }
}
