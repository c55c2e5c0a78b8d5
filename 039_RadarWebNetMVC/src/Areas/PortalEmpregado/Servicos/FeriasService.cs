/*
 * Lists the logged-in employee's vacation calculations for the employee portal, and builds or
 * emails the vacation receipt PDF for one of them. BuscarFerias reads the branch permissions and
 * the employee's vacation records. It keeps calculations from a limited number of acquisition
 * periods, filtered by the release flag and by a payment cutoff date from the base class.
 * GerarFeriasPDF, ValidateGerarFeriasPDF and EncaminhaEmail each build a layout selection and a
 * layout generator through the two private factory methods, check that an "RFE" layout exists, and
 * call Finaliza on the generator in a finally block. For individual-contributor users the methods
 * return an empty array, an empty string or false, or they throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using WK;
using WK.Core.Helper;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Relatorio.Leiaute;
using WK.Radar.Helper;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute; 
using WK.Radar.Interop;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public class FeriasService : PagamentoService
    {
        /// <summary>
        /// Resolved through DependencyHelper on every call rather than held in a field.
        /// </summary>
        private CalculoBiz GetCalculoBiz()
        {
            return DependencyHelper.GetInstance<CalculoBiz>();
        }

        private FeriasBiz GetFeriasBiz()
        {
            return DependencyHelper.GetInstance<FeriasBiz>();
        }

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        /// <summary>
        /// Day/month/two-digit-year pattern used for every period string in the list model.
        /// </summary>
        private readonly string FormatoDatasFerias = "dd/MM/yy";
        /// <summary>
        /// Base for temporary PDF file names, and the prefix passed when clearing earlier temporary
        /// files.
        /// </summary>
        private readonly string PrefixoArquivoFerias = "RWFPRFE";

        public FeriasService()
        {
        }

        public CalculoFeriasModel[] BuscarFerias()
        {
            var usuarioLogin = RadarWebNetMVC.Helpers.ControleUsuarioHelper.GetUsuarioAcesso();

            if (!usuarioLogin.ContribuinteIndividual)
            {
                var abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa);
                // These permissions supply the number of periods to show, whether a release is
                // required and the days-before-payment rule.
                var permissoes = DependencyHelper.GetInstance<FilialFolhaBiz>(abreEmpresa).LePermissoes(abreEmpresa, usuarioLogin.IdFilial);

                // Ler o funcionário autenticado para setar Id no contexto. Método Busca do Biz não seta o ID implicitamente.
                GetFuncionarioBiz().Le(usuarioLogin.Id);
                var filtroFeriasGozo = GerarFiltroFerias(usuarioLogin);

                var resultado = GetFeriasBiz().Busca(filtroFeriasGozo);

                // Sorted in descending order as defined by FeriasIndividualComparer, so the period
                // count below is taken from the top of that order.
                Array.Sort(resultado, new FeriasIndividualComparer(TipoOrdenacao.Decrescente));

                // The loop stops starting new records once periodoLimite reaches this value.
                var quantidadePeriodo = PeriodoHelper.DefineQuantidadePeriodos(permissoes.QuantidadePeriodoFerias);
                int periodoLimite = 0;
                var resultadoCalculoFeriasResumidoModel = new List<CalculoFeriasModel>();

                // Todos os registros no array deverão ser percorridos, mas será contado somente a quantidade de períodos aquisitivos
                for (int i = 0; i < resultado.Length && periodoLimite < quantidadePeriodo; i++)
                {
                    var ferias = resultado[i];
                    var calculoFerias = ferias.GetCalculosFerias();

                    // Only records with at least one calculation count toward the limit. With a
                    // limit of 2 and records holding 2, 0, 1 and 3 calculations, the first and
                    // third are counted, the second is scanned without counting, and the loop ends
                    // before the fourth.
                    if (calculoFerias != null && calculoFerias.Length > 0) periodoLimite++;

                    foreach (var cfR in calculoFerias)
                    {
                        // Quando isolado original considera Liberar Radar Web, caso seja Coletivo original deverá consultar
                        var liberarRadarWeb = cfR.LiberarRadarWeb;
                        // For a calculation tied to a collective vacation, the release flag comes
                        // from the collective record, which is read again for each such
                        // calculation.
                        if (cfR.IdFeriasColetivas > 0)
                        {
                            var feriasColetivasOriginal = GetFeriasBiz().Le(cfR.IdFeriasColetivas);
                            liberarRadarWeb = feriasColetivasOriginal.LiberarRadarWeb;
                        }

                        // When the branch does not require release, every calculation passes.
                        // Otherwise only released ones do.
                        if (!permissoes.EfetuarLiberacaoFerias || liberarRadarWeb)
                        {
                            // Recomputed for each calculation from today's date with the same
                            // permission values, so the cutoff is the same across the loop.
                            var dataPagamentoFinal = GetDataPagamentoFinal(permissoes.Id, permissoes.DiasAnterioresPagamentoFerias, permissoes.DesconsiderarSabadoDiaUtilFerias, DateTimeHelper.Now.Date);

                            // Verifica se a data de pagamento é menor ou igual à data de pagamento final
                            if (cfR.DataPagamento <= dataPagamentoFinal)
                            {
                                var feriasResumido = new CalculoFeriasModel();
                                feriasResumido.IdFerias = ferias.Id;
                                feriasResumido.IdCalculoFerias = cfR.IdCalculo;
                                // DateTime.MinValue marks an unset date. Each period string is
                                // filled only when both of its dates are set, and is left unset
                                // otherwise.
                                if (ferias.InicioAquisicao != DateTime.MinValue && ferias.TerminoAquisicao != DateTime.MinValue)
                                {
                                    feriasResumido.PeriodoAquisitivo = String.Format("{0} a {1}", ferias.InicioAquisicao.ToString(FormatoDatasFerias), ferias.TerminoAquisicao.ToString(FormatoDatasFerias));
                                }
                                if (ferias.InicioConcessao != DateTime.MinValue && ferias.TerminoConcessao != DateTime.MinValue)
                                {
                                    feriasResumido.PeriodoConcessivo = String.Format("{0} a {1}", ferias.InicioConcessao.ToString(FormatoDatasFerias), ferias.TerminoConcessao.ToString(FormatoDatasFerias));
                                }
                                if (cfR.DataInicio != DateTime.MinValue && cfR.DataRetorno != DateTime.MinValue)
                                {
                                    feriasResumido.PeriodoGozo = String.Format("{0} a {1}", cfR.DataInicio.ToString(FormatoDatasFerias), cfR.DataTermino.ToString(FormatoDatasFerias));
                                }
                                if (cfR.DataInicioAbonoPecuniario != DateTime.MinValue && cfR.DataTerminoAbonoPecuniario != DateTime.MinValue)
                                {
                                    feriasResumido.PeriodoAbono = String.Format("{0} a {1}", cfR.DataInicioAbonoPecuniario.ToString(FormatoDatasFerias), cfR.DataTerminoAbonoPecuniario.ToString(FormatoDatasFerias));
                                }
                                resultadoCalculoFeriasResumidoModel.Add(feriasResumido);
                            }//end if
                        }//end if
                    }
                }
                // Can be empty when no calculation passes the filters.
                return resultadoCalculoFeriasResumidoModel.ToArray();
            }

            return new CalculoFeriasModel[0];
        }

        /// <summary>
        /// Filters by period type and by the single employee id of the logged-in user.
        /// </summary>
        private static FeriasFiltro GerarFiltroFerias(RadarWebNetMVC.Models.UsuarioAcesso usuarioLogin)
        {
            FeriasFiltro filtroFerias = new FeriasFiltro
            {
                TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.Periodo
            };

            filtroFerias.AdicionaFuncionario(usuarioLogin.Id);

            return filtroFerias;
        }

        /// <summary>
        /// Returns the path of the generated PDF, or an empty string when the user is an individual
        /// contributor, the calculation id is not found, generation returns false or an exception
        /// occurs inside the try.
        /// </summary>
        internal string GerarFeriasPDF(uint idFerias, uint idCalculoFerias)
        {
            var usuarioLogin = RadarWebNetMVC.Helpers.ControleUsuarioHelper.GetUsuarioAcesso();

            if (!usuarioLogin.ContribuinteIndividual)
            {
                var abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa);

                // The record is read with the logged-in employee's id together with idFerias. The
                // calculation is then chosen by idCalculoFerias.
                var ferias = GetFeriasBiz().Le(usuarioLogin.Id, idFerias);
                var calculoFerias = ferias.GetCalculosFerias().FirstOrDefault(x => x.IdCalculo == idCalculoFerias);

                if (calculoFerias != null)
                {
                    LeiauteSelecionado leiautePdf = GerarLeiauteSelecionadoBase(usuarioLogin.IdFilial);
                    IGeradorLeiaute geradorRecibo = GerarGeradorReciboBase();
                    
                    // Throws WKConsistenciaException when no receipt layout is configured for the
                    // Ponto module and "RFE".
                    if (!PortalEmpregadoHelper.ExisteLeiaute(leiautePdf.Modelo, geradorRecibo, Modulo.Ponto, "RFE"))
                    {
                        throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                    }

                    try
                    {
                        // The file prefix is the base prefix, then the company value, then the
                        // employee's code.
                        var prefixoArquivoTemp = String.Format("{0}{1}{2}", PrefixoArquivoFerias, abreEmpresa, GetFuncionarioBiz().Le(usuarioLogin.Id).Codigo);

                        // Only the shared base prefix is passed here, not the per-employee prefix
                        // built above.
                        ArquivoTemporarioHelper.ExcluiArquivosTemporarios(PrefixoArquivoFerias);

                        var caminhoArquivo = ArquivoTemporarioHelper.GeraArquivoTemporario(prefixoArquivoTemp, ".pdf", true);

                        // A false result falls through to the empty-string return.
                        if (DocumentoReciboFerias.GeraPDF(abreEmpresa, geradorRecibo, ferias, calculoFerias, leiautePdf.Modelo, caminhoArquivo))
                        {
                            return caminhoArquivo;
                        }
                    }
                    catch { }
                    finally
                    {
                        if (geradorRecibo != null)
                        {
                            geradorRecibo.Finaliza();
                        }
                    }
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns normally when a receipt layout exists. It throws WKConsistenciaException for
        /// individual-contributor users or when no layout is configured.
        /// </summary>
        internal void ValidateGerarFeriasPDF(uint idFerias, uint idCalculoFerias)
        {
            var usuarioLogin = RadarWebNetMVC.Helpers.ControleUsuarioHelper.GetUsuarioAcesso();

            if (!usuarioLogin.ContribuinteIndividual)
            {
                LeiauteSelecionado leiautePdf = GerarLeiauteSelecionadoBase(usuarioLogin.IdFilial);
                IGeradorLeiaute geradorRecibo = null;
                try
                {
                    // Created inside the try, so the finally block finalizes the generator even
                    // when the layout check throws.
                    geradorRecibo = GerarGeradorReciboBase();

                    if (!PortalEmpregadoHelper.ExisteLeiaute(leiautePdf.Modelo, geradorRecibo, Modulo.Ponto, "RFE"))
                    {
                        throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                    }
                }
                catch
                {
                    // Rethrows unchanged, so callers receive the layout exception.
                    throw;
                }
                finally
                {
                    if (geradorRecibo != null)
                    {
                        geradorRecibo.Finaliza();
                    }
                }
            }
            else
            {
                throw new WKConsistenciaException("Usuário não pode ser contribuente individual para utilizar este recurso.");
            }

        }

        /// <summary>
        /// Returns the result of EncaminharEmail. It returns false for individual contributors, for
        /// an unknown calculation id, or when an exception occurs inside the try.
        /// </summary>
        internal bool EncaminhaEmail(uint idFerias, uint idCalculoFerias, string para, string assunto, string mensagem)
        {
            var usuarioLogin = RadarWebNetMVC.Helpers.ControleUsuarioHelper.GetUsuarioAcesso();

            if (!usuarioLogin.ContribuinteIndividual)
            {
                var abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa);

                var ferias = GetFeriasBiz().Le(usuarioLogin.Id, idFerias);
                var calculoFerias = ferias.GetCalculosFerias().FirstOrDefault(x => x.IdCalculo == idCalculoFerias);

                if (calculoFerias != null)
                {
                    LeiauteSelecionado leiautePdf = GerarLeiauteSelecionadoBase(usuarioLogin.IdFilial);
                    IGeradorLeiaute geradorRecibo = GerarGeradorReciboBase();

                    if (!PortalEmpregadoHelper.ExisteLeiaute(leiautePdf.Modelo, geradorRecibo, Modulo.Ponto, "RFE"))
                    {
                        throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                    }

                    try
                    {
                        // Recipients are split on ';' with empty entries kept: "a;b;" gives three
                        // entries, the last one empty.
                        return DocumentoReciboFerias.EncaminharEmail(abreEmpresa, geradorRecibo, ferias, calculoFerias, leiautePdf.Modelo, assunto, mensagem, para.Split(';'));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (geradorRecibo != null)
                        {
                            geradorRecibo.Finaliza();
                        }
                    }
                }
            }
            return false;
        }

        private LeiauteSelecionado GerarLeiauteSelecionadoBase(ushort idFilial)
        {
            // The layout comes from the branch's web vacation print setting, with the default
            // modeler type.
            return new LeiauteSelecionado(FolhaHelper.ObterDadosFilialFolha(idFilial).LeiauteImpressaoWebFerias, default(TipoModelador));
        }

        private IGeradorLeiaute GerarGeradorReciboBase()
        {
            var usuarioLogin = RadarWebNetMVC.Helpers.ControleUsuarioHelper.GetUsuarioAcesso();

            var abreEmpresa = DependencyHelper.GetAbreEmpresaResultInstance(usuarioLogin.Empresa);
            // The generator is bound to the company, the Ponto module, the "RFE" code and the
            // receipt title. TrocaEmpresa is then applied with the same company before silent mode
            // is set.
            IGeradorLeiaute geradorRecibo = new GeradorLeiautes(abreEmpresa, Modulo.Ponto, "RFE", "Recibo de Férias", true);
            geradorRecibo.TrocaEmpresa(abreEmpresa);

            geradorRecibo.SetModoSilencioso(true);

            return geradorRecibo;
        }
    }
}
