/*
 * Exposes the time-and-attendance features of the employee portal as static calls: querying
 * punches, recording a punch and producing time-card documents. These calls are handed to two
 * service objects built by ConstruirServicosPonto, which must run first. RolesDoUsuario maps the
 * user's branch web-permission flags to role names. LiberadaMarcacaoWeb decides whether the
 * signed-in employee may punch from the web on a given date. Both read the user, the company
 * context and branch permissions through DependencyHelper, and the services are static and shared
 * by every caller.
 */
using System.Collections.Generic;
using System.Linq;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Areas.PortalEmpregado.Servicos;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Biz;
using WK.Radar.Ponto.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Helpers
{
    public static class PontoHelper
    {
        private static ConsultaPontoService consultaPontoService;
        private static CartaoPontoService cartaoPontoService;

        private static FilialPontoBiz GetFilialPontoBiz()
        {
            return DependencyHelper.GetInstance<FilialPontoBiz>();
        }

        /// <summary>
        /// Every call replaces both services for all callers; until the first call the fields are
        /// null.
        /// </summary>
        public static void ConstruirServicosPonto(AbreEmpresaResult empresa)
        {
            consultaPontoService = new ConsultaPontoService();
            cartaoPontoService = new CartaoPontoService();
        }

        /// <summary> 
        /// Busca a lista de Marcação para a utilização do Portal Empregado Web.
        /// </summary>
        /// <param name="dataInicial">Data inicial do período desejado</param>
        /// <param name="dataFinal">Data final do período desejado</param>
        /// <returns>Lista de MarcacaoModel.</returns>
        public static MarcacoesApuradasModel ObterMarcacoes(System.DateTime dataInicial, System.DateTime dataFinal)
        {
            return consultaPontoService.ObterMarcacoes(dataInicial, dataFinal);
        }

        public static System.DateTime DataInicial() 
        {
            return consultaPontoService.DataInicial();
        }

        public static System.DateTime DataFinal()
        {
            return consultaPontoService.DataFinal();
        }

        public static System.DateTime Marcar(System.DateTime hora)
        {
            return consultaPontoService.Marcar(hora);
        }

        #region Cartão Ponto
        internal static string GerarCartaoPontoPDF(uint idCalculo)
        {
            return cartaoPontoService.GerarCartaoPontoPDF(idCalculo);
        }

        internal static bool EncaminharCartaoPonto(uint idCalculo, string para, string assunto, string mensagem)
        {
            return cartaoPontoService.EncaminharCartaoPonto(idCalculo, para, assunto, mensagem);
        }

        internal static CartaoPontoModel[] BuscaCartaoPonto()
        {
            return cartaoPontoService.BuscaCartaoPonto();
        }
        #endregion

        #region Roles

        /// <summary>
        /// Verifica se um usuário possui uma role especifica
        /// </summary>
        /// <param name="roleName">Nome da role</param>
        /// <returns>Booleano se possui ou não.</returns>
        public static bool UsuarioPossuiRole(string roleName)
        {
            return RolesDoUsuario().Contains(roleName);
        }

        /// <summary>
        /// Retorna as roles de um determinado usuario
        /// </summary>
        /// <returns>Lista de strings referente as roles</returns>
        public static IEnumerable<string> RolesDoUsuario()
        {
            // Lazy iterator like its payroll counterpart; individual contributors skip the only
            // branch that yields, so they get no time-tracking roles.
            UsuarioAcesso user = ControleUsuarioHelper.GetUsuarioAcesso();
            if (user is null)
                yield break;

            AbreEmpresaResult abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(user.Empresa);
            if (!abreEmpresa.PossuiModulo(Modulo.Ponto))
                yield break;

            if (!user.ContribuinteIndividual)
            {
                FilialPontoBiz filialPontoBiz = GetFilialPontoBiz();
                if (filialPontoBiz is null)
                    yield break;

                PermissoesFilialPonto filial = filialPontoBiz.LePermissoes(user.IdFilial);
                if (filial is null)
                    yield break;
                // PermissoesWeb is a flags value, so each permission is tested on its own and
                // several roles can be yielded.
                if (filial.PermissoesWeb.HasFlag(WK.Radar.Objetos.PermissoesWeb.ConsultaMarcacoes))
                    yield return "CONSULTA_PONTO";
                if (filial.PermissoesWeb.HasFlag(WK.Radar.Objetos.PermissoesWeb.AlteraDadosPessoais))
                    yield return "DADOS_PESSOAIS";
                if (filial.PermissoesWeb.HasFlag(WK.Radar.Objetos.PermissoesWeb.AlteraDocumento))
                    yield return "DOCUMENTOS";
                if (filial.PermissoesWeb.HasFlag(WK.Radar.Objetos.PermissoesWeb.AlteraEndereco))
                    yield return "ENDERECO";
                if (filial.PermissoesWeb.HasFlag(WK.Radar.Objetos.PermissoesWeb.CartaoPonto))
                    yield return "CARTAO_PONTO";
            }
        }

        #endregion

        internal static PermissoesFilialPonto ObterDadosFilialPonto(ushort idFilial)
        {
            return GetFilialPontoBiz().LePermissoes(idFilial);
        }
        /// <summary>
        /// A missing service, user, customization data, remote punching, branch permissions or
        /// employee record yields false, and so does an individual contributor, all before the list
        /// rules are evaluated.
        /// </summary>
        public static bool LiberadaMarcacaoWeb(System.DateTime data)
        {
            FilialPontoBiz filialPontoBiz = GetFilialPontoBiz();
            if (filialPontoBiz is null)
                return false;

            UsuarioAcesso user = ControleUsuarioHelper.GetUsuarioAcesso();
            if (user is null)
                return false;

            RadarPersonalizacaoPontoInfo rpersonPonto = filialPontoBiz.LeInformacoesPersonalizacao();
            if (rpersonPonto is null)
                return false;

            if (!rpersonPonto.TemPontoRemoto)
                return false;

            if (user.ContribuinteIndividual)
                return false;

            PermissoesFilialPonto memPermissoesFilialPonto = filialPontoBiz.LePermissoes(user.IdFilial);
            if (memPermissoesFilialPonto is null)
                return false;

            // The module check runs after the permissions read, so branch permissions are loaded
            // even for companies without the time module.
            AbreEmpresaResult abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(user.Empresa);
            if (!abreEmpresa.PossuiModulo(Modulo.Ponto))
                return false;

            // The three lists are checked in priority order: a non-empty employee list decides
            // alone; otherwise departments and unions are matched together when both exist, or
            // each on its own.
            var memTemEmpregados = memPermissoesFilialPonto.Empregados.Any();
            var memTemDepartamentos = memPermissoesFilialPonto.Departamentos.Any();
            var memTemSindicatos = memPermissoesFilialPonto.Sindicatos.Any();
            var memConfirmado = false;
            var memTemDepto = false;
            var memTemSin = false;

            Funcionario funcionario = null;

            // A separate FuncionarioBiz bound to the user's company is created and disposed here;
            // the user's Codigo is converted to the uint id used for the lookup.
            using (FuncionarioBiz funcBiz = new FuncionarioBiz(abreEmpresa))
                funcionario = funcBiz.Existe(System.Convert.ToUInt32(user.Codigo), false);
            if (funcionario is null)
                return false;

            if (memTemEmpregados)
                memConfirmado = memPermissoesFilialPonto.Empregados.Exists(x => x == funcionario.Id);
            else if (memTemDepartamentos && memTemSindicatos)
            {
                // Department and union are taken as of the given date and both must match;
                // example: department matches but union does not, so both flags end up false.
                var memTemDeptoESin = memPermissoesFilialPonto.Departamentos.Exists(x => x == funcionario.GetDepartamento(data)) &&
                                    memPermissoesFilialPonto.Sindicatos.Exists(x => x == funcionario.GetSindicato(data));

                memTemSin = memTemDeptoESin;
                memTemDepto = memTemDeptoESin;
            }
            else
            {
                // With only one list present, only that list is tested and the other flag stays
                // false.
                if (memTemDepartamentos)
                    memTemDepto = memPermissoesFilialPonto.Departamentos.Exists(x => x == funcionario.GetDepartamento(data));

                if (memTemSindicatos)
                    memTemSin = memPermissoesFilialPonto.Sindicatos.Exists(x => x == funcionario.GetSindicato(data));
            }
            // A match blocks web punching only when DesconsiderarPortaria is set. Example:
            // employee list [10], employee id 10 and DesconsiderarPortaria true give !(true) ||
            // false = false; employee id 11 gives !(false) = true; with DesconsiderarPortaria
            // false the result is true either way. With all lists empty the result is just the
            // inverse of DesconsiderarPortaria.
            if (memTemEmpregados || memTemDepartamentos || memTemSindicatos)
                return !(memConfirmado || memTemDepto || memTemSin) || !memPermissoesFilialPonto.DesconsiderarPortaria;
            else
                return !memPermissoesFilialPonto.DesconsiderarPortaria;
        }
    }
}
