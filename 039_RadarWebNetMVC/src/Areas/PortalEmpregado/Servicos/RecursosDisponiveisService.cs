/*
 * Builds the portal menu for the logged-in employee as a lazy sequence of
 * DefinicaoRecursoDisponivel entries, each gated by the modules of the user's company and the
 * roles the current user holds. Time-clock entries come first, then payroll ones, then
 * personal-data ones, and the password entries close the list. Because the method is an iterator,
 * the company, the roles and HttpContext.Current are read only while the caller enumerates.
 * Enumeration therefore has to happen during the request.
 */
namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    using System.Collections.Generic;
    using System.Web;
    using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
    using RadarWebNetMVC.Helpers;
    using WK;
    using WK.Radar;
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Biz.Relatorio;
    using WK.Radar.Objetos;

    /// <summary>
    /// Serviço para ver o recursos que estão disponíveis para este funcionário.
    /// </summary>
    public class RecursosDisponiveisService
    {
        /// <summary>
        /// Resolved again on every call, so each module check below looks up the current user's
        /// company anew.
        /// </summary>
        private AbreEmpresaResult GetEmpresa()
        {
            return DependencyHelper.GetAbreEmpresaResultInstance(
                    ControleUsuarioHelper.GetUsuarioAcesso().Empresa);
        }

        /// <summary>
        /// Construtor do serviço de recursos disponíveis para o funcionário.
        /// </summary>
        public RecursosDisponiveisService()
        {
        }

        /// <summary>
        /// Obtém os recursos disponíveis para o funcionário.
        /// </summary>
        /// <returns>Uma lista com todos os recursos disponíveis.</returns>
        public IEnumerable<DefinicaoRecursoDisponivel> ObterRecursosDisponiveis()
        {
            if (this.GetEmpresa().PossuiModulo(Modulo.RadarFolhaPonto))
            {
                if (HttpContext.Current.User.IsInRole("CONSULTA_PONTO"))
                {
                    yield return new DefinicaoRecursoDisponivel("Consulta de Ponto", "ConsultaPonto");
                }

                if (HttpContext.Current.User.IsInRole("CARTAO_PONTO"))
                {
                    yield return new DefinicaoRecursoDisponivel("Cartão Ponto", "CartaoPonto");
                }

                // Marcação depends on whether web marking is allowed at the current time, not on a
                // role.
                if (PontoHelper.LiberadaMarcacaoWeb(DateTimeHelper.Now))
                {
                    yield return new DefinicaoRecursoDisponivel("Marcação", "Marcacao");
                }
            }

            if (this.GetEmpresa().PossuiModulo(Modulo.RadarFolha))
            {
                if (HttpContext.Current.User.IsInRole("RECIBO_PAGAMENTO"))
                {
                    yield return new DefinicaoRecursoDisponivel("Recibo", "Recibo");
                }

                if (HttpContext.Current.User.IsInRole("RECIBO_PAGAMENTO_RPCI"))
                {
                    yield return new DefinicaoRecursoDisponivel("RPCI", "ReciboRPCI");
                }

                // Either of the two roles yields a single Comprovante entry.
                if (HttpContext.Current.User.IsInRole("COMPROVANTE_RENDIMENTOS") || HttpContext.Current.User.IsInRole("COMPROVANTE_RENDIMENTOS_CI"))
                {
                    yield return new DefinicaoRecursoDisponivel("Comprovante de Rendimentos", "ComprovanteRendimentos");
                }

                if (HttpContext.Current.User.IsInRole("FERIAS"))
                {
                    yield return new DefinicaoRecursoDisponivel("Recibo de Férias", "Ferias");
                }
            }

            // Personal-data entries need at least one of the two modules.
            if (this.GetEmpresa().PossuiModulo(Modulo.RadarFolha) || this.GetEmpresa().PossuiModulo(Modulo.RadarFolhaPonto))
            {
                if (HttpContext.Current.User.IsInRole("DADOS_PESSOAIS"))
                {
                    yield return new DefinicaoRecursoDisponivel("Dados Pessoais", "MeusDados", "DadosPessoais");
                }

                if (HttpContext.Current.User.IsInRole("DOCUMENTOS"))
                {
                    yield return new DefinicaoRecursoDisponivel("Documentos", "MeusDados", "Documentos");
                }

                if (HttpContext.Current.User.IsInRole("ENDERECO"))
                {
                    yield return new DefinicaoRecursoDisponivel("Endereço", "MeusDados", "Endereco");
                }
            }

            // Dependentes requires the payroll module itself, unlike the other personal-data
            // entries.
            if (this.GetEmpresa().PossuiModulo(Modulo.RadarFolha) && HttpContext.Current.User.IsInRole("DEPENDENTES"))
            {
                yield return new DefinicaoRecursoDisponivel("Dependentes", "MeusDados", "Dependentes");
            }

            // Trocar Senha is added for every user, whatever their modules or roles.
            yield return new DefinicaoRecursoDisponivel("Trocar Senha", "TrocarSenha");

            // The restricted variant is added alongside the plain Trocar Senha entry, not in place
            // of it.
            if (ControleUsuarioHelper.GetUsuarioAcesso().TemRestrictPassword)
            {
                yield return new DefinicaoRecursoDisponivel("Trocar Senha Restrito", "TrocarSenha", "Restrito");
            }
        }
    }
}
