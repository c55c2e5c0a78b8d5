/*
 * Serves RPCI documents for the logged-in contribuinte individual: it lists their payments across
 * the permitted filiais, emails one payment's document, or renders it to a temporary PDF. The send
 * and PDF paths load the PagtoTerceiro, stop unless it belongs to the current user, take the
 * filial's web layout and build a GeradorLeiautes bound to the user's company. Once the layout
 * check passes, a finally block finalizes that generator. Failures during sending or rendering are
 * swallowed and reported as false or an empty path.
 */
using System;
using System.Collections.Generic;
using WK;
using WK.Core.Helper;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Relatorio.Leiaute;
using WK.Radar.Interop;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System.Linq;
using System.Web.Mvc;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    /// <summary>
    /// Extends PagamentoService, which supplies the GetDataPagamentoFinal used by the payment
    /// filter.
    /// </summary>
    public class RPCIService : PagamentoService
    {
        #region Propriedades

        /// <summary>
        /// Both Biz getters resolve through DependencyHelper on every call; nothing is cached in
        /// fields.
        /// </summary>
        private PagtoTerceiroBiz GetPagtoTerceiroBiz()
        {
            return DependencyHelper.GetInstance<PagtoTerceiroBiz>();
        }

        private TerceiroBiz GetTerceiroBiz()
        {
            return DependencyHelper.GetInstance<TerceiroBiz>();
        }

        /// <summary>
        /// Starts every temporary PDF name, and is also the argument passed to
        /// ExcluiArquivosTemporarios before each PDF is generated.
        /// </summary>
        private readonly string PrefixoArquivoRPCI = "RWFPRPC";

        #endregion

        #region Construtores

        public RPCIService()
        {
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Builds the layout generator for the current user's company in the Folha module with the
        /// RPC and RPCI identifiers, then switches it to that same company and turns on silent
        /// mode. Callers own the result and must call Finaliza.
        /// </summary>
        private IGeradorLeiaute GerarGeradorRPCIBase()
        {
            AbreEmpresaResult abreEmpresaResult =
                DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa);
            IGeradorLeiaute geradorLeiautes = new GeradorLeiautes(abreEmpresaResult, Modulo.Folha, "RPC", "RPCI", true);
            geradorLeiautes.TrocaEmpresa(abreEmpresaResult);
            geradorLeiautes.SetModoSilencioso(true);
            return geradorLeiautes;
        }

        /// <summary>
        /// Reads the filial's folha data and wraps its RPCI web-print layout, so the chosen model
        /// depends only on the payment's filial.
        /// </summary>
        private LeiauteSelecionado GerarLeiauteSelecionadoRPCIBase(Terceiro funcionario, PagtoTerceiro pagamento)
        {
            var inf = FolhaHelper.ObterDadosFilialFolha(pagamento.IdFilial);
            return new LeiauteSelecionado(inf.LeiauteRPCIImpressaoWeb);
        }

        /// <summary>
        /// Emails one RPCI. It returns false when the user is not a contribuinte individual, when
        /// the payment is missing or belongs to another terceiro, or when sending throws. A missing
        /// layout throws WKConsistenciaException instead.
        /// </summary>
        internal bool EncaminharReciboRPCI(uint idRPCI, string para, string assunto, string mensagem)
        {
            bool retorno = false;
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuarioLogin.ContribuinteIndividual)
            {
                PagtoTerceiro pagamentoTerceiro = GetPagtoTerceiroBiz().Le(idRPCI);
                // A payment whose IdTerceiro differs from the logged user's id, cast to ushort,
                // ends the call with false.
                if (pagamentoTerceiro == null || pagamentoTerceiro.IdTerceiro != (ushort)usuarioLogin.Id)
                {
                    return false;
                }
                DependencyHelper.GetInstance<FilialFolhaBiz>(DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa)).Le(pagamentoTerceiro.IdFilial);

                Terceiro terceiro = GetTerceiroBiz().Le((ushort)usuarioLogin.Id) as Terceiro;
                LeiauteSelecionado leiauteSelecionado = GerarLeiauteSelecionadoRPCIBase(terceiro, pagamentoTerceiro);

                // The generator is created before the layout check because ExisteLeiaute queries
                // it.
                IGeradorLeiaute geradorLeiautes = GerarGeradorRPCIBase();

                if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, geradorLeiautes, Modulo.Folha, "RPC"))
                {
                    throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                }

                // Any exception from EncaminharEmail is swallowed and leaves retorno false; the
                // finally block still finalizes the generator.
                try
                {
                    retorno = DocumentoRPCI.EncaminharEmail(GetTerceiroBiz().Empresa,
                        geradorLeiautes, new PagtoTerceiro[] { pagamentoTerceiro }, leiauteSelecionado.Modelo, assunto,
                        mensagem, para.Split(';'));
                }
                catch
                {
                }
                finally
                {
                    geradorLeiautes?.Finaliza();
                }
            }

            return retorno;
        }

        /// <summary>
        /// Gera RPCI em PDF e retorna o caminho do mesmo
        /// </summary>
        /// <param name="idRPCI">Pagamento</param>
        /// <returns>Caminho do PDF</returns>
        public string GerarRPCIPDF(uint idRPCI)
        {
            // Returns the path only on success. A user who is not a contribuinte individual, an
            // unknown or foreign payment, a false GeraPDF or any exception all yield string.Empty,
            // so callers must test for empty.
            string pdfFilepath = string.Empty;
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuarioLogin.ContribuinteIndividual)
            {
                PagtoTerceiro pagamentoTerceiro = GetPagtoTerceiroBiz().Le(idRPCI);
                if (pagamentoTerceiro == null || pagamentoTerceiro.IdTerceiro != (ushort)usuarioLogin.Id)
                {
                    return string.Empty;
                }
                DependencyHelper.GetInstance<FilialFolhaBiz>(DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa)).Le(pagamentoTerceiro.IdFilial);

                Terceiro terceiro = GetTerceiroBiz().Le((ushort)usuarioLogin.Id) as Terceiro;
                LeiauteSelecionado leiauteSelecionado = GerarLeiauteSelecionadoRPCIBase(terceiro, pagamentoTerceiro);

                IGeradorLeiaute geradorLeiautes = GerarGeradorRPCIBase();

                if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, geradorLeiautes, Modulo.Folha, "RPC"))
                {
                    throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                }

                try
                {
                    // Joins the prefix, the company and the terceiro code: company 5 with code 42
                    // gives RWFPRPC542. Company 54 with code 2 produces the same name.
                    var nomeArquivo = $"{PrefixoArquivoRPCI}{GetPagtoTerceiroBiz().Empresa}{terceiro.Codigo}";
                    // Cleanup receives only the bare prefix and runs before the new file is
                    // created.
                    ArquivoTemporarioHelper.ExcluiArquivosTemporarios(PrefixoArquivoRPCI);
                    pdfFilepath = ArquivoTemporarioHelper.GeraArquivoTemporario(nomeArquivo, ".pdf", true);
                    // When GeraPDF reports false, the path built above is discarded and execution
                    // falls through to return string.Empty.
                    if (DocumentoRPCI.GeraPDF(
                        GetPagtoTerceiroBiz().Empresa, geradorLeiautes,
                        new PagtoTerceiro[] { pagamentoTerceiro },
                        leiauteSelecionado.Modelo, pdfFilepath))
                    {
                        return pdfFilepath;
                    }
                }
                catch
                {
                }
                finally
                {
                    geradorLeiautes?.Finaliza();
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Valida se é possível gerar PDF
        /// </summary>
        /// <param name="idRPCI">Pagamento</param>
        public void ValidateGerarRPCIPDF(uint idRPCI)
        {
            // Throws WKConsistenciaException when the user is not a contribuinte individual or
            // when no layout is configured for the payment's filial; otherwise it returns
            // normally.
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuarioLogin.ContribuinteIndividual)
            {
                PagtoTerceiro pagamentoTerceiro = GetPagtoTerceiroBiz().Le(idRPCI);

                Terceiro terceiro = GetTerceiroBiz().Le((ushort)usuarioLogin.Id) as Terceiro;
                LeiauteSelecionado leiauteSelecionado = GerarLeiauteSelecionadoRPCIBase(terceiro, pagamentoTerceiro);

                // Declared outside the try so the finally can finalize it even when the layout
                // check throws; the catch rethrows unchanged.
                IGeradorLeiaute geradorLeiautes = null;
                try
                {
                    geradorLeiautes = GerarGeradorRPCIBase();

                    if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, geradorLeiautes, Modulo.Folha, "RPC"))
                    {
                        throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    geradorLeiautes?.Finaliza();
                }
            }
            else
            {
                throw new WKConsistenciaException("Usuário deve ser contribuente individual para utilizar este recurso.");
            }
        }

        /// <summary>
        /// Builds the search for one filial. Dates run from the filial's DataVisualizacaoRecibosCI
        /// start up to GetDataPagamentoFinal, computed from today with DiasAnterioresPagamentoCI
        /// and DesconsiderarSabadoDiaUtilCI. The search is limited to contribuinte terceiros.
        /// </summary>
        private PagtoTerceiroFiltro GerarFiltroPagamentoBase(UsuarioAcesso usuarioLogin, PermissoesFilialFolha filial)
        {
            PagtoTerceiroFiltro filtro = new PagtoTerceiroFiltro();
            filtro.DataPagtoInicial = filial.DataVisualizacaoRecibosCI.DataInicial;
            filtro.DataPagtoFinal = GetDataPagamentoFinal(filial.Id, filial.DiasAnterioresPagamentoCI, filial.DesconsiderarSabadoDiaUtilCI, DateTimeHelper.Today);
            filtro.TipoTerceiro = TipoTerceiro.Contribuinte;
            if (filial != null)
            {
                filtro.IdFilial = filial.Id;
            }
            // Limits the search to the logged user's id, cast to ushort as in the ownership
            // checks.
            filtro.IdsTerceiros = new List<ushort>() { (ushort)usuarioLogin.Id };
            return filtro;
        }

        /// <summary>
        /// Collects the user's RPCI payments. An idFilial of 0 means every filial from
        /// BuscaPermissoes, and any other value reads that single filial's permissions.
        /// </summary>
        public PagtoTerceiro[] BuscaPagamentosRPCI(ushort idFilial)
        {
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            var filialBiz = DependencyHelper.GetInstance<FilialFolhaBiz>(DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa));
            PermissoesFilialFolha[] filiais = null;
            if (idFilial == 0)
            {
                filiais = filialBiz.BuscaPermissoes();
            }
            else
            {
                filiais = new PermissoesFilialFolha[] { filialBiz.LePermissoes(idFilial) };
            }

            List<PagtoTerceiro> pagamentos = new List<PagtoTerceiro>();
            foreach (PermissoesFilialFolha filial in filiais)
            {
                // A filial whose LiberadoReciboCI is false contributes nothing: with three filiais
                // and only one released, the result holds that one filial's payments.
                if (filial.LiberadoReciboCI)
                {
                    PagtoTerceiroFiltro filtro = GerarFiltroPagamentoBase(usuarioLogin, filial);
                    pagamentos.AddRange(GetPagtoTerceiroBiz().Busca(filtro));
                }
            }
            // Payments are concatenated in filial order; an empty array means no released filial
            // or no matching payment.
            return pagamentos.ToArray();
        }
        #endregion
    }
}
