/*
 * Acts as a facade for the portal controllers. Instance methods forward to four service objects
 * created in the constructor: restricted access, password change, available resources and personal
 * data. Static methods combine role checks from the Ponto and Folha helpers, forward password
 * recovery to EsqueciSenhaService and read a company's setup. Creating an instance is also what
 * calls ConstruirServicosFolha and ConstruirServicosPonto, and only for the modules the company
 * has. GetDadosEmpresa never throws; when the company's base cannot be read, it returns a partly
 * filled DadosEmpresa.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Areas.PortalEmpregado.Servicos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Helpers
{
    public class PortalEmpregadoHelper
    {
        private TrocarSenhaService _trocarSenhaService;
		private RecursosDisponiveisService _recursosDisponiveisService;
        private AcessoRestritoService _acessoRestritoService;
        private MeusDadosService _meusDadosService;

		public PortalEmpregadoHelper(string nomeEmpresa)
		{
			AbreEmpresaResult resultAbreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(nomeEmpresa);

            _acessoRestritoService = new AcessoRestritoService();
            _trocarSenhaService = new TrocarSenhaService();
			_recursosDisponiveisService = new RecursosDisponiveisService();
            _meusDadosService = new MeusDadosService();

			// Only modules the company owns get their services built, so a company without Ponto
			// never runs ConstruirServicosPonto.
			if (resultAbreEmpresa.PossuiModulo(Modulo.Folha))
				FolhaHelper.ConstruirServicosFolha(resultAbreEmpresa);

			if (resultAbreEmpresa.PossuiModulo(Modulo.Ponto))
				PontoHelper.ConstruirServicosPonto(resultAbreEmpresa);
		}

		public static void FinalizaSessao(string nomeEmpresa)
		{
			// Uses the already-logged-in company result; null means there is no open session, and
			// the method then does nothing.
			var resultAbreEmpresa = DependencyHelper.GetAbreEmpresaResultLogada(nomeEmpresa);
			if (resultAbreEmpresa != null)
				RadarInterop.FinalizaSessao(resultAbreEmpresa);
		}

        #region AreaRestrita
        public bool UsuarioPodeCadastrarAcessoRestrito()
        {
            return _acessoRestritoService.UsuarioPodeCadastrarAcessoRestrito();
        }

        public bool RegistraSenhaRestrita(AreaRestritaModel model)
        {
            return _acessoRestritoService.RegistraSenhaRestrita(model);
        }

        public bool LogarUsuarioRestrito(LoginRestritoModel model)
        {
            return _acessoRestritoService.LogarUsuarioRestrito(model);
        }
        #endregion

        #region RecursosDisponiveis

		public IEnumerable<DefinicaoRecursoDisponivel> ObterRecursosDisponiveis()
		{
			return _recursosDisponiveisService.ObterRecursosDisponiveis();
		}

		#endregion

		public bool UsuarioPossuiSenhaAcessoRestrito()
        {
            return _acessoRestritoService.UsuarioPossuiSenhaAcessoRestrito();
        }

        public bool AlterarSenha(string senhaAtual, string novaSenha)
        {
            return _trocarSenhaService.AlterarSenha(senhaAtual, novaSenha);
        }

        public bool AlterarSenhaAcessoRestrito(string senhaAtual, string novaSenha)
        {
            return _trocarSenhaService.AlterarSenhaAcessoRestrito(senhaAtual, novaSenha);
        }

        public static bool UsuarioPossuiRole(string roleName)
        {
            // The role is granted if either module's helper reports it. Ponto is asked first, and
            // Folha is not asked when Ponto already answers true.
            return PontoHelper.UsuarioPossuiRole(roleName) || FolhaHelper.UsuarioPossuiRole(roleName);
        }

        public static string[] RolesDoFuncionario()
        {
			var rolesPonto = PontoHelper.RolesDoUsuario();
			var rolesFolha = FolhaHelper.RolesDoUsuario();

			// The Ponto roles come first, and a role present in both lists appears twice because
			// nothing removes duplicates.
			return rolesPonto.Concat(rolesFolha).ToArray();
		}

        public DadosPessoaisModel BuscarDadosPessoais()
        { 
            return _meusDadosService.BuscarDadosPessoais();
        }

		public DocumentosModel BuscarDocumentos()
		{
			return _meusDadosService.BuscarDocumentos();
		}

        public EnderecoModel BuscarEndereco()
        {
            return _meusDadosService.BuscarEndereco();
        }

        public IEnumerable<DependenteModel> BuscarDependentes()
        {
            return _meusDadosService.BuscarDependentes();
        }

        internal static bool RecadastrarSenhaRestrita(RadarWebNetMVC.Models.DadosUsuario usuarioLogin)
        {
            // The same service handles both recoveries: true selects the restricted-area password,
            // and false, in RecadastrarSenhaAcesso below, selects the access password.
            return EsqueciSenhaService.GerarEnviarNovaSenha(usuarioLogin, true);
        }

        internal static bool RecadastrarSenhaAcesso(RadarWebNetMVC.Models.DadosUsuario usuarioLogin)
        {
            return EsqueciSenhaService.GerarEnviarNovaSenha(usuarioLogin, false);
        }

        internal static EsqueciSenhaModel GetDadosEnvioSenha(RadarWebNetMVC.Models.UsuarioAcesso usuarioLogin)
        {
            return EsqueciSenhaService.GetDadosEnvioSenha(usuarioLogin);
        }

        internal static List<RadarWebNetMVC.Models.DadosUsuario> GetDadosUsuarioNaoLogado(EsqueciSenhaModel infoRecadastro)
        {
            return EsqueciSenhaService.GetDadosUsuarioNaoLogado(infoRecadastro);
        }

        public static string TratarCaracteresRG(string valorRG)
        {
            // Removes every run of non-digits, for example "12.345.678-9" becomes "123456789".
            return Regex.Replace(Conversao.ParaString(valorRG), @"\D+", string.Empty);
        }

        internal static RadarWebNetMVC.Models.DadosEmpresa GetDadosEmpresa(string nomeEmpresa)
        {
            try
            {
                // This separately built company result is used only to read the RH properties and
                // the copy flag, while the UTC schedules come from the regular instance.
                var abreSimples = new AbreEmpresaResult(nomeEmpresa, 65535, 0, false, Modulo.Consultor, false);
                var propriedadesRH = DependencyHelper.GetInstance<FilialBiz>(abreSimples).LePropriedadesRH();
                var horarioUTCBiz = DependencyHelper.GetInstance<HorarioUTCBiz>(DependencyHelper.GetAbreEmpresaResultInstance(nomeEmpresa));

                // The three outcomes differ in their flags. Success sets BaseConvertida, an
                // invalid base version sets only BaseEncontrada, and any other failure sets
                // neither. DisponibilizarWeb also needs the company lookup not to report an
                // unknown company.
                return new RadarWebNetMVC.Models.DadosEmpresa
                {
                    Empresa = nomeEmpresa,
                    CopiaEscritorio = abreSimples.CopiaEscritorio,
                    DisponibilizarWeb = propriedadesRH.DisponibilizarWeb && abreSimples.ResultadoBuscaDados != RadarInterop.ResultadoBuscaDados.empresaDesconhecida,
                    BaseConvertida = true,
                    HorariosUTC = horarioUTCBiz.BuscaFiliaisEmpresa()
                };
            }
            catch (WKRadarVersaoBaseDadosInvalidaException)
            {
                //Versão de base de dados inválida, requer reconversão
                return new RadarWebNetMVC.Models.DadosEmpresa()
                {
                    Empresa = nomeEmpresa,
                    BaseEncontrada = true
                };
            }
            catch
            {
                //Empresa não encontrada na base de dados ou não convertida.
                return new RadarWebNetMVC.Models.DadosEmpresa()
                {
                    Empresa = nomeEmpresa
                };
            }
        }

        internal static bool ExisteLeiaute(string nomeModelo, WK.Radar.Relatorio.Leiaute.IGeradorLeiaute gerador, Modulo modulo, string funcao)
        {
            // Matches by prefix, ignoring case. For example, nomeModelo "Recibo" matches a layout
            // named "RECIBO_MENSAL", so any layout starting with the name counts.
            return gerador.GetLeiautes(modulo, funcao).Any(fd => fd.StartsWith(nomeModelo, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
