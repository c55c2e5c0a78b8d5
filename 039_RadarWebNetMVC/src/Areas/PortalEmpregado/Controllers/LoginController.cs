/*
 * Handles sign-in to the employee portal. The GET action gathers the companies installed for the
 * time-clock and payroll modules and removes duplicates. It then stores each company's data in
 * Session["EmpresasInstaladas"] and prefills the form from the "login" cookie. The POST action
 * checks the typed company against that session list. It then signs in either an employee (by
 * code, by CPF, or by a chosen record when one CPF matches several) or a third party, sets the
 * forms auth cookie and the login cookie, and records the access in ControleUsuarioHelper. Finally
 * it loads the session's available resources and redirects to Home, and any failure re-renders
 * Index with model errors.
 */
#region Usings

using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;

#endregion

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    public class LoginController : BaseController
    {
        //
        // GET: /PortalEmpregado/Login/
        public ActionResult Index()
        {
            // CodigoRetorno 0 is the default state, and the POST sets it to 2 when a CPF matches
            // several employees.
            ViewBag.CodigoRetorno = 0;

            #region Busca as empresas instaladas e forma as bases com personalizações

            // result collects error messages rather than company names, and any entry in it stops
            // the company load.
            List<string> result = new List<string>();
            List<string> empresasInstaladas = new List<string>();

            try
            {
                // Each module is queried in its own try block, so a failure in one still lets the
                // other run before the errors are shown.
                string[] empresasRadarPonto = RadarInterop.GetEmpresasInstaladas(new FiltroEmpresas
                {
                    Modulo = Modulo.RadarPonto,
                    FiltrarVersaoDaBase = true,
                    VerificarLocalizacao = true
                });

                if (empresasRadarPonto != null && empresasRadarPonto.Length > 0)
                    empresasInstaladas.AddRange(empresasRadarPonto);
            }
            catch
            {
                result.Add("Ocorreu uma falha ao adquirir as bases com personalização do Radar Ponto");
            }

            try
            {
                string[] empresasRadarFolha = RadarInterop.GetEmpresasInstaladas(new FiltroEmpresas
                {
                    Modulo = Modulo.RadarFolhaDePagamento,
                    FiltrarVersaoDaBase = true,
                    VerificarLocalizacao = true
                });

                if (empresasRadarFolha != null && empresasRadarFolha.Length > 0)
                    empresasInstaladas.AddRange(empresasRadarFolha);
            }
            catch
            {
                result.Add("Ocorreu uma falha ao adquirir as bases com personalização do Radar Folha");
            }

            // When either lookup failed, the session list is left untouched and the view shows
            // every collected message.
            if (result.Count > 0)
            {
                foreach (var item in result)
                {
                    ModelState.AddModelError("", item);
                }

                return View("Index");
            }
            // A company installed for both modules appears in both arrays, and Distinct keeps one
            // entry using the default case-sensitive string equality.
            empresasInstaladas = empresasInstaladas.Distinct().ToList();

            List<DadosEmpresa> colEmpresasInstaladas = new List<DadosEmpresa>();
            foreach (string empresa in empresasInstaladas)
            {
                DadosEmpresa dadosEmpresa = PortalEmpregadoHelper.GetDadosEmpresa(empresa);
                colEmpresasInstaladas.Add(dadosEmpresa);
            }

            // ValidaEmpresa reads this list during the POST.
            Session["EmpresasInstaladas"] = colEmpresasInstaladas;

            #endregion

            // Only the company, the code and the two flags are restored, since the cookie written
            // by AdicionarCookieLogin holds no password.
            HttpCookie cookieLogin = Request.Cookies["login"];
            if (cookieLogin != null)
            {
                var usuario = new LogOnModel();
                // The company is displayed in upper case, which does not affect validation because
                // ValidaEmpresa compares without regard to case.
                usuario.Empresa = cookieLogin.Values["Empresa"].ToUpper();
                usuario.Codigo = cookieLogin.Values["Codigo"];

                var tipoAcesso = false;
                // A missing or non-boolean flag leaves the model's default value in place.
                if (bool.TryParse(cookieLogin.Values["TipoAcesso"], out tipoAcesso))
                {
                    usuario.ContribuinteIndividual = tipoAcesso;
                }

                var usaCpf = false;
                if (bool.TryParse(cookieLogin.Values["UsaCpf"], out usaCpf))
                {
                    usuario.CpfFuncionario = usaCpf;
                }

                return View(usuario);
            }

            return View();
        }

        [HttpPost]
        public ActionResult Index(LogOnModel usuario)
        {
            // CPFs starts empty and is replaced by an array only in the several-employees case.
            ViewBag.CodigoRetorno = 0;
            ViewBag.CPFs = "";

            string mensagemAlerta;

            // Company validation runs before any company is opened, and it also clears the
            // referral URL.
            if (!ValidaEmpresa(usuario.Empresa, out mensagemAlerta))
            {
                ModelState.AddModelError("", mensagemAlerta);
                return View("Index");
            }

            AbreEmpresaResult empresaAberta = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

            bool logado = false;

            // ContribuinteIndividual false means an employee login, while true takes the
            // third-party branch further down.
            if (!usuario.ContribuinteIndividual)
            {
                // Caso o usuário tenha logado utilizando código, a variavel codigoSelecaoFuncionario não existirá, mantendo a lógica original.
                // No radarweb, a partir da 7.17.50, funcionario podera efetuar login via CPF
                Funcionario funcionario = null;

                // Strips everything except digits and commas, so a formatted CPF such as
                // "123.456.789-01" becomes "12345678901". An empty or unparsable result becomes 0
                // instead of throwing.
                string codigoLogin= Regex.Replace(usuario.Codigo ?? string.Empty, "[^0-9,]", "");
                ulong codigoNum;
                // The parse result is ignored, so a failed parse leaves codigoNum at 0.
                ulong.TryParse(codigoLogin, out codigoNum);

                if (usuario.CpfFuncionario == false)
                {
                    funcionario = ControleUsuarioHelper.FazerLoginFuncionario(empresaAberta, (uint)codigoNum, usuario.Senha);
                }
                else // CpfFuncionario=true
                {
                    // A selection above zero comes from a repeated post after the list of several
                    // employees was shown, and it logs that employee code in directly.
                    if (usuario.CodigoSelecaoFuncionario > 0)
                    {
                        funcionario = ControleUsuarioHelper.FazerLoginFuncionario(empresaAberta, usuario.CodigoSelecaoFuncionario, usuario.Senha);
                    }
                    else
                    {
                        var funcionariosDoCpf = ControleUsuarioHelper.BuscarFuncionariosCpf(empresaAberta, codigoNum);
                        // Only records whose password matches are kept, so a CPF with several
                        // records of which one password fits logs straight into that record.
                        var listaFuncionarios = funcionariosDoCpf?.Where(x => x.ValidatePassword(usuario.Senha)).ToList();

                        if (listaFuncionarios == null || !listaFuncionarios.Any())
                        {
                            string msg = "CPF ou senha inválidos.";
                            ModelState.AddModelError("", msg);

                            return View("Index");
                        }
                        else if (listaFuncionarios.Count > 1)
                        {
                            // The branch business object is used only to turn each employee's
                            // branch number into its code for the selection list.
                            FilialBiz biz = new FilialBiz(empresaAberta);

                            List<SelecaoEmpregadoModel> listaFuncionariosMultiplos = new List<SelecaoEmpregadoModel>(listaFuncionarios.Count);
                            foreach (var f in listaFuncionarios)
                            {
                                // Branch 0 shows as an empty string and skips the LeSimplificado
                                // call.
                                ushort filial = f.GetFilial(DateTime.MinValue);
                                string strFilial = filial != 0 ? biz.LeSimplificado(filial).Codigo.ToString() : string.Empty;

                                listaFuncionariosMultiplos.Add(new SelecaoEmpregadoModel
                                {
                                    Nome = ((Pessoa)f).Nome,
                                    Codigo = f.Codigo,
                                    DataAdmissao = f.DataAdmissao.ToString("dd/MM/yyyy"),
                                    Filial = strFilial,
                                });
                            }

                            // Code 2 together with the CPFs array tells the view to offer a
                            // choice, and the model is passed back so the typed values stay in the
                            // form.
                            ViewBag.CodigoRetorno = 2;
                            ViewBag.CPFs = listaFuncionariosMultiplos.ToArray();

                            return View("Index", usuario);
                        }
                        else
                        {
                            // The single match is logged in again through FazerLoginFuncionario
                            // with its code, so this path ends the same way as the others.
                            funcionario = ControleUsuarioHelper.FazerLoginFuncionario(empresaAberta, listaFuncionarios.First().Codigo, usuario.Senha);
                        }
                    }
                }

                if (funcionario != null)
                {
                    // The auth cookie holds the company, access type, typed code (which may be a CPF
                    // rather than the employee code) and CPF flag that the login cookie holds, so a
                    // lost session is restored only for this login.
                    FormsAuthentication.SetAuthCookie(ControleUsuarioHelper.IdentidadeLogin(usuario.Empresa, usuario.ContribuinteIndividual, usuario.Codigo, usuario.CpfFuncionario), true);

                    AdicionarCookieLogin(usuario);

                    // FazerLogin builds the access record that later controllers read through
                    // GetUsuarioAcesso.
                    ControleUsuarioHelper.SetUsuarioAcesso(ControleUsuarioHelper.FazerLogin(empresaAberta, funcionario));
                    logado = true;
                    // The branch's UTC-3 difference is stored only for employees; the third-party
                    // branch does not set it.
                    ControleUsuarioHelper.SetDiferencaUTC3(empresaAberta, funcionario.IdFilial);
                }
            }
            else
            {
                // Third-party access requires the payroll module in the opened company.
                if (!empresaAberta.PossuiModulo(Modulo.RadarFolhaDePagamento))
                {
                    ModelState.AddModelError("", "Funcionalidade não disponível para uma base sem personalização do Radar Folha.");
                    return View(usuario);
                }

                // No digit filtering is done here, so a non-numeric code shows "invalid code".
                ulong codigoTerceiro;
                if (!ulong.TryParse(usuario.Codigo, out codigoTerceiro))
                {
                    ModelState.AddModelError("", "Código ou senha inválidos.");
                    return View("Index", usuario);
                }

                Terceiro terceiro = ControleUsuarioHelper.FazerLoginTerceiro(empresaAberta, (uint)codigoTerceiro, usuario.Senha);

                if (terceiro != null)
                {
                    FormsAuthentication.SetAuthCookie(ControleUsuarioHelper.IdentidadeLogin(usuario.Empresa, usuario.ContribuinteIndividual, usuario.Codigo, usuario.CpfFuncionario), true);

                    AdicionarCookieLogin(usuario);

                    ControleUsuarioHelper.SetUsuarioAcesso(ControleUsuarioHelper.FazerLogin(empresaAberta, terceiro));
                    logado = true;
                }
            }

            if (!logado)
            {
                // The selection is cleared so that the next attempt starts again with the CPF
                // search instead of reusing the old choice.
                usuario.CodigoSelecaoFuncionario = 0;
                ModelState.AddModelError("", "Código ou senha inválidos.");
                return View("Index", usuario);
            }

            try
            {
                // Resources are loaded only after a successful sign-in, so the auth and login
                // cookies are already set if this step fails.
                CarregarRecursosDisponíveis(empresaAberta.Empresa);
            }
            catch (InvalidOperationException)
            {
                ModelState.AddModelError("", "É necessário executar o Radar Ponto e Radar Folha para conversão de base.");
                return View(usuario);
            }

            return RedirectToAction("Index", "Home");
        }

        private void AdicionarCookieLogin(LogOnModel usuario)
        {
            // The cookie stores the code as typed, which may be a CPF, and it expires ten years
            // after DateTimeHelper.Now.
            HttpCookie login = new HttpCookie("login");
            login.Values["Empresa"] = usuario.Empresa;
            login.Values["TipoAcesso"] = usuario.ContribuinteIndividual.ToString(CultureInfo.InvariantCulture);
            login.Values["Codigo"] = usuario.Codigo.ToString(CultureInfo.InvariantCulture);
            login.Values["UsaCpf"] = usuario.CpfFuncionario.ToString(CultureInfo.InvariantCulture);
            login.Expires = DateTimeHelper.Now.AddYears(10);

            Response.Cookies.Add(login);
        }

        public void Logout()
        {
            // Sign-out clears the forms ticket and sets the redirect to the login page, and the
            // session is then abandoned and emptied in the same request.
            FormsAuthentication.SignOut();
            FormsAuthentication.RedirectToLoginPage();
            Session.Abandon();
            Session.RemoveAll();
        }

        private void CarregarRecursosDisponíveis(string empresa)
        {
            // The helper is resolved by session id and company.
            var phHelper = DependencyHelper.GetAddPortalEmpregadoHelperInstance(Session.SessionID, empresa);

            var recursos = phHelper?.ObterRecursosDisponiveis();
            // A missing helper or a null result still stores an empty list, so readers of
            // RecursosDisponiveis always get a list.
            Session["RecursosDisponiveis"] = recursos ?? new List<DefinicaoRecursoDisponivel>();
        }

        private bool ValidaEmpresa(string empresaValidar, out string mensagemAlerta)
        {
            mensagemAlerta = "";

            if (string.IsNullOrEmpty(empresaValidar))
            {
                mensagemAlerta = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                return false;
            }

            ControleUsuarioHelper.ClearReferralUrl(); // apaga o url de referência para que o controller principal não redirecione após validar o login com sucesso.
            var empresasInstaladas = Session["EmpresasInstaladas"] as List<DadosEmpresa>;
            // If the session list is missing (expired, or the GET never ran), it is built again as
            // the GET action does; if that fails too, no company passes validation.
            if (empresasInstaladas == null)
            {
                Index();
                empresasInstaladas = Session["EmpresasInstaladas"] as List<DadosEmpresa>;
            }

            if (empresasInstaladas == null)
            {
                mensagemAlerta = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                return false;
            }

            {
                // The match ignores case and considers only companies marked for web access, so an
                // unknown company and a company without web access get the same message.
                var empresa = empresasInstaladas.FirstOrDefault(x => x.DisponibilizarWeb && x.Empresa.Equals(empresaValidar, StringComparison.InvariantCultureIgnoreCase));

                if (empresa == null)
                {
                    mensagemAlerta = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                    return false;
                }

                // A base that was found but not converted fails, while a base that was not found
                // at all passes this check.
                if (empresa.BaseEncontrada && !empresa.BaseConvertida)
                {
                    mensagemAlerta = "Versão da base de dados incompatível com a versão do sistema.";
                    return false;
                }
            }

            return true;
        }
    }
}
