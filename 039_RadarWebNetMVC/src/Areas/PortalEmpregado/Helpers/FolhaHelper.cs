/*
 * Exposes the payroll features of the employee portal as static calls: income statements, pay
 * slips, RPCI payment receipts and vacation documents. Each call is handed to one of four service
 * objects, and the class also lists the payroll role names the signed-in user holds.
 * ConstruirServicosFolha must run before any other call, because until then the service fields are
 * null and every delegating method throws a NullReferenceException. The fields are static, so one
 * set of services is shared by all users, and each construction call replaces it for everyone.
 * Role checks read the current user, the opened company context and branch permissions through
 * DependencyHelper.
 */
using System.Collections.Generic;
using System.Linq;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Areas.PortalEmpregado.Servicos;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Helpers
{
    public static class FolhaHelper
    {
        /// <summary>
        /// Shared by every caller; assigned only by ConstruirServicosFolha.
        /// </summary>
        private static ReciboService reciboService;
        private static RPCIService RPCIService;
        private static ComprovanteRendimentosService comprovanteRendimentosService;
        private static FeriasService feriasService;

        private static FilialFolhaBiz GetFilialFolhaBiz()
        {
            // Resolves through the signed-in user's company, so the cached FilialFolhaBiz is
            // reused while the same company stays active.
            return DependencyHelper.GetInstance<FilialFolhaBiz>();
        }

        /// <summary>
        /// Creates a new instance of each of the four services on every call, replacing the ones
        /// all other callers were using.
        /// </summary>
        public static void ConstruirServicosFolha(AbreEmpresaResult empresa)
        {
            comprovanteRendimentosService = new ComprovanteRendimentosService();
            reciboService = new ReciboService();
            RPCIService = new RPCIService();
            feriasService = new FeriasService();
        }

        #region Comprovante

        /// <summary>
        /// Comprovante methods pass straight through to the income-statement service, which does
        /// the PDF generation and email sending.
        /// </summary>
        public static bool EncaminharComprovante(uint ano, string para, string assunto, string mensagem)
        {
            return comprovanteRendimentosService.EncaminhaEmail(ano, para, assunto, mensagem);
        }

        public static ComprovanteRendimentosModel BuscarComprovante(System.DateTime dateTime)
        {
            return comprovanteRendimentosService.BuscarComprovante(dateTime);
        }
        internal static string GerarComprovantePDF(ushort anoComprovante)
        {
            return comprovanteRendimentosService.GerarComprovantePDF(anoComprovante);
        }

        internal static bool VerificarComprovante(ushort anoComprovante)
        {
            return comprovanteRendimentosService.VerificarComprovante(anoComprovante);
        }

        #endregion

        #region Recibo

        public static ReciboModel ObterRecibo(uint idCalculo)
        {
            return reciboService.ObterRecibo(idCalculo);
        }

        public static bool EncaminharRecibo(uint idCalculo, string para, string assunto, string mensagem)
        {
            return reciboService.EncaminharEmail(idCalculo, para, assunto, mensagem);
        }

        public static string GerarReciboPDF(uint idCalculo)
        {
            return reciboService.GerarReciboPDF(idCalculo);
        }

        public static void ValidateGerarReciboPDF(uint idCalculo)
        {
            reciboService.ValidateGerarReciboPDF(idCalculo);
        }
        
        /// <summary>
        /// Busca a lista de Cálculos por empregado para a utilização do Portal Empregado Web.
        /// </summary>
        /// <returns>Array de Cálculos.</returns>
        public static Calculo[] BuscaCalculos()
        {
            return reciboService.BuscaCalculos();
        }

        #endregion

        #region RPCI

        
        /// <summary>
        /// Busca a lista pagamentos RPCI (Autonomo) para a utilização do Portal Empregado Web.
        /// </summary>
        /// <returns>Array de pagamentos.</returns>
        public static PagtoTerceiro[] BuscaCalculosRPCI(ushort idFilial)
        {
            return RPCIService.BuscaPagamentosRPCI(idFilial);
        }

        internal static bool EncaminharReciboRPCI(uint idRPCI, string para, string assunto, string mensagem)
        {
            return RPCIService.EncaminharReciboRPCI(idRPCI, para, assunto, mensagem);
        }

        internal static string GerarRPCIPDF(uint idRPCI)
        {
            return RPCIService.GerarRPCIPDF(idRPCI);
        }

        public static void ValidateGerarRPCIPDF(uint idRPCI)
        {
            RPCIService.ValidateGerarRPCIPDF(idRPCI);
        }
        #endregion

        #region Ferias

        /// <summary>
        /// Busca a lista de Cálculos de Férias por empregado para a utilização do Portal Empregado Web.
        /// </summary>
        /// <returns>Array de Cálculos de Férias.</returns>
        public static CalculoFeriasModel[] BuscaFerias()
        {
            return feriasService.BuscarFerias();
        }
        
        public static string GerarFeriasPDF(uint idFerias, uint idCalculoFerias)
        {
            return feriasService.GerarFeriasPDF(idFerias, idCalculoFerias);
        }

        public static void ValidateGerarFeriasPDF(uint idFerias, uint idCalculoFerias)
        {
            feriasService.ValidateGerarFeriasPDF(idFerias, idCalculoFerias);
        }

        internal static bool EncaminharFerias(uint idFerias, uint idCalculoFerias, string para, string assunto, string mensagem)
        {
            return feriasService.EncaminhaEmail(idFerias, idCalculoFerias, para, assunto, mensagem);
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
            // Contains on the lazy sequence below stops enumerating at the first match, so later
            // permission checks are skipped once the role is found.
            return RolesDoUsuario().Contains(roleName);
        }

        /// <summary>
        /// Retorna as roles de um determinado usuario
        /// </summary>
        /// <returns>Lista de strings referente as roles</returns>
        public static IEnumerable<string> RolesDoUsuario()
        {
            // This is an iterator: nothing below runs until the caller enumerates, and each
            // enumeration reads the user and permissions again.
            UsuarioAcesso user = ControleUsuarioHelper.GetUsuarioAcesso();
            if (user is null)
                yield break;

            // Without the payroll module the user gets no payroll roles at all, whatever the
            // branch permissions say.
            AbreEmpresaResult abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(user.Empresa);
            if (!abreEmpresa.PossuiModulo(Modulo.Folha))
                yield break;

            // Regular employees get roles from their own branch's permissions, one role string per
            // enabled flag.
            if (!user.ContribuinteIndividual)
            {
                FilialFolhaBiz filialFolhaBiz = GetFilialFolhaBiz();
                // A null service or null permissions end the sequence with no roles.
                if (filialFolhaBiz is null)
                    yield break;

                PermissoesFilialFolha filial = filialFolhaBiz.LePermissoes(user.IdFilial);
                if (filial is null)
                    yield break;
                // The flags are independent; their order only sets the order of the yielded names.
                if (filial.LiberadoComprovante)
                    yield return "COMPROVANTE_RENDIMENTOS";
                if (filial.LiberadoRecibo)
                    yield return "RECIBO_PAGAMENTO";
                if (filial.LiberadoDadosPessoais)
                    yield return "DADOS_PESSOAIS";
                if (filial.LiberadoDocumentos)
                    yield return "DOCUMENTOS";
                if (filial.LiberadoEndereco)
                    yield return "ENDERECO";
                if (filial.LiberadoDependentes)
                    yield return "DEPENDENTES";
                if (filial.LiberadoFerias)
                    yield return "FERIAS";
            }
            else
            {
                bool liberadoComprovanteCI = false;
                bool liberadoReciboCI = false;
                // Individual contributors get a role when any branch grants it: with two branches,
                // one allowing only the CI statement and the other only the RPCI receipt, both
                // roles are returned.
                foreach (var filial in GetFilialFolhaBiz().BuscaPermissoes())
                {
                    liberadoComprovanteCI |= filial.LiberadoComprovanteCI;
                    liberadoReciboCI |= filial.LiberadoReciboCI;
                }

                if (liberadoComprovanteCI)
                    yield return "COMPROVANTE_RENDIMENTOS_CI";
                if (liberadoReciboCI)
                    yield return "RECIBO_PAGAMENTO_RPCI";
            }
        }

        #endregion

        /// <summary>
        /// Reads the permissions of the given branch rather than the user's own, using the service
        /// cached for the signed-in user's company.
        /// </summary>
        internal static PermissoesFilialFolha ObterDadosFilialFolha(ushort idFilial)
        {
            return GetFilialFolhaBiz().LePermissoes(idFilial);
        }
    }
}
