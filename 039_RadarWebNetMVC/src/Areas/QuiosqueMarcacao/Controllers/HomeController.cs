/*
 * Serves a kiosk page where an employee enters company, code and password to record a time punch.
 * GET reloads the installed-company list into session and, when a "login" cookie exists, prefills
 * the company and employee code. POST checks the company against that session list, logs the
 * employee in, checks that web punching is allowed now, converts the current time for the
 * employee's branch and records the punch. Every outcome re-renders Index, with errors in
 * ModelState or a success message in TempData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using WK;
using WK.Radar.Biz;
using RadarWebNetMVC.Areas.QuiosqueMarcacao.Models;
using WK.Radar;
using WK.Radar.Objetos;
using RadarWebNetMVC.Models;
using RadarWebNetMVC.Helpers;

namespace RadarWebNetMVC.Areas.QuiosqueMarcacao.Controllers
{
    public class HomeController : BaseController
    {
        public ViewResult Index()
        {
            // Runs on every GET, with or without the cookie, so the session lists are rebuilt
            // before the form is shown.
            CarregarEmpresas();

            var cookieLogin = Request.Cookies["login"];
            if (cookieLogin != null)
            {
                var viewModel = new UsuarioViewModel();
                viewModel.Empresa = cookieLogin.Values["Empresa"].ToUpper();
                // Parsed as ulong because in CPF mode the value is a CPF lookup key. It is
                // narrowed to uint only in the non-CPF branch.
                var codigo = ulong.Parse(cookieLogin.Values["Codigo"].OnlyNumbers());
                var usaCpf = bool.Parse(cookieLogin.Values["UsaCpf"]);
                if (usaCpf)
                {
                    var funcionarios = ControleUsuarioHelper.BuscarFuncionariosCpf(DependencyHelper.GetAbreEmpresaResultInstance(viewModel.Empresa), codigo);
                    // When no employee matches the CPF, the code falls back to 0 instead of
                    // failing. With several matches, the first one is used.
                    viewModel.Codigo = (uint)(funcionarios != null && funcionarios.Any() ? funcionarios[0].Codigo : 0);
                    return View(viewModel);
                }
                else
                {
                    viewModel.Codigo = (uint)codigo;
                    return View(viewModel);
                }
            }
            else
            {
                return View();
            }
        }

        [HttpPost]
        public ViewResult Index(UsuarioViewModel usuarioViewModel)
        {
            // Checked before CarregarEmpresas, so an empty company returns at once. The view is
            // then rendered with no model.
            if (string.IsNullOrEmpty(usuarioViewModel.Empresa))
            {
                const string ERRO_EMPRESA_NAO_ENCONTRADA = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                ModelState.AddModelError("", ERRO_EMPRESA_NAO_ENCONTRADA);
                return View("Index");
            }

            usuarioViewModel.Empresa = usuarioViewModel.Empresa.ToUpper();
            CarregarEmpresas();

            // The as-cast yields null if the key holds no List<DadosEmpresa>. In that case all
            // company checks are skipped and login proceeds.
            var empresas = Session["EmpresasInstaladas"] as List<DadosEmpresa>;
            if (empresas != null) 
            {
                var mensagemErro = string.Empty;
                var empresa = empresas.FirstOrDefault(x => x.Empresa.Equals(usuarioViewModel.Empresa, StringComparison.InvariantCultureIgnoreCase));
                if (empresa != null)
                {
                    // A database that was found but not converted is reported as a version
                    // mismatch before the web-access flag is looked at. An unknown company and one
                    // without web access get the same message.
                    if (empresa.BaseEncontrada && !empresa.BaseConvertida)
                    {
                        mensagemErro = "Versão da base de dados incompatível com a versão do sistema.";
                    }
                    else if (!empresa.DisponibilizarWeb)
                    {
                        mensagemErro = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                    }
                }
                else
                {
                    mensagemErro = "A empresa informada não existe ou não possui permissão de acesso via RadarWeb";
                }

                if (!string.IsNullOrEmpty(mensagemErro))
                {
                    ModelState.AddModelError("", mensagemErro);
                    return View("Index");
                }
            }

            var abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuarioViewModel.Empresa);
            // A null result means the code and password did not match. Only this error passes the
            // entered values back to the view.
            var funcionario = ControleUsuarioHelper.FazerLoginFuncionario(abreEmpresaResult, usuarioViewModel.Codigo, usuarioViewModel.Senha);

            if (funcionario == null)
            {
                ModelState.AddModelError("", "Código ou senha inválidos.");
                return View("Index", usuarioViewModel);
            }

            // The identity is stored and the punch services are built before the time check and
            // the punch. Both of those are called without any employee or company argument.
            var identity = ControleUsuarioHelper.FazerLogin(abreEmpresaResult, funcionario);
            ControleUsuarioHelper.SetUsuarioAcesso(identity);

            PontoHelper.ConstruirServicosPonto(abreEmpresaResult);

            if (!PontoHelper.LiberadaMarcacaoWeb(DateTimeHelper.Now))
            {
                ModelState.AddModelError("", "Registro alternativo de ponto não autorizado.");
                return View("Index");
            }

            // A fresh company instance is fetched by name for the UTC helper. The current time is
            // then converted using the employee's branch.
            var utcBiz = DependencyHelper.GetInstance<HorarioUTCBiz>(DependencyHelper.GetAbreEmpresaResultInstance(abreEmpresaResult.Empresa));
            var horarioMobileConvertido = utcBiz.ConverteNowParaUTC3(funcionario.IdFilial);
            try
            {
                // Any exception from the punch is caught and its message shown on the page.
                PontoHelper.Marcar(horarioMobileConvertido);
                TempData["MensagemSucesso"] = "Marcação realizada com sucesso.";

                return View("Index");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", string.Format("Erro ao marcar hora. ({0})", ex.Message));
                return View("Index");
            }
        }

        /// <summary>
        /// Loads installed companies filtered by the electronic-point module, base version and
        /// location. It stores the company data and a flat employee list in session, replacing
        /// earlier values. A null interop result counts as no companies.
        /// </summary>
        private void CarregarEmpresas()
        {
            var filtro = new FiltroEmpresas 
            {
                Modulo = Modulo.PontoEletronico,
                FiltrarVersaoDaBase = true, 
                VerificarLocalizacao = true
            };
            var empresasInstaladas = RadarInterop.GetEmpresasInstaladas(filtro) ?? new string[0];
            var dadosEmpresa = new List<DadosEmpresa>();
            var dadosEmpregado = new List<DadosEmpregado>();

            foreach (var nomeEmpresa in empresasInstaladas)
            {
                var dadoEmpresa = PortalEmpregadoHelper.GetDadosEmpresa(nomeEmpresa);
                dadosEmpresa.Add(dadoEmpresa);
                CarregarCodigoFilialEmpregados(nomeEmpresa, dadosEmpregado, dadoEmpresa);
            }

            Session["EmpresasInstaladas"] = dadosEmpresa;
            Session["DadosEmpregados"] = dadosEmpregado;
        }

        /// <summary>
        /// Adds one entry (code, branch, company name) per employee, but only for companies with at
        /// least one UTC schedule.
        /// </summary>
        private void CarregarCodigoFilialEmpregados(string nomeEmpresa, List<DadosEmpregado> dadosEmpregado, DadosEmpresa dadoEmpresa)
        {
            if (!dadoEmpresa.HorariosUTC.Any()){
                return;
            }
            foreach (var funcionario in DependencyHelper.GetInstance<FuncionarioBiz>(DependencyHelper.GetAbreEmpresaResultInstance(nomeEmpresa)).BuscaSimplificado())
            {
                var empregado = new DadosEmpregado(funcionario.Codigo, funcionario.IdFilial, nomeEmpresa);
                dadosEmpregado.Add(empregado);
            }
        }

    }
}
