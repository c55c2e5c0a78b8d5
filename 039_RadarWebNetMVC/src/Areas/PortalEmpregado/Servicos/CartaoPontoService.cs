/*
 * Lists the logged-in employee's time-card periods and renders one period's time card as a PDF
 * file or sends it by email. Both output paths follow the same steps: build a filter from a
 * calculation id, take the layout from the branch settings, and create a matching layout
 * generator. They then render and call Finaliza on the generator in a finally block. Users flagged
 * as individual contributors get an empty array, an empty string or false. Exceptions during
 * rendering are swallowed and reported the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK.Core.Helper;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Interop;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Biz;
using WK.Radar.Ponto.Biz.Relatorios;
using WK.Radar.Ponto.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public class CartaoPontoService
    {
        private WK.Radar.Ponto.Biz.BuscaInfoApuracaoBiz GetBuscaInfoApuracaoBiz()
        {
            return DependencyHelper.GetInstance<WK.Radar.Ponto.Biz.BuscaInfoApuracaoBiz>();
        }

        private CalculoBiz GetCalculoBiz()
        {
            return DependencyHelper.GetInstance<CalculoBiz>();
        }

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        private SituacaoBiz GetSituacaoBiz()
        {
            return DependencyHelper.GetInstance<SituacaoBiz>();
        }

        /// <summary>
        /// Used both to name the generated PDF and to delete earlier temporary files with the same
        /// prefix before a new one is created.
        /// </summary>
        private readonly string PrefixoArquivoCartaoPonto = "RWPNCTP";

        public CartaoPontoService()
        {
        }

        internal CartaoPontoModel[] BuscaCartaoPonto()
        {
            var cartoes = new List<CartaoPontoModel>();

            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            // Individual contributors skip the lookup, so the method returns an empty array.
            if (!usuario.ContribuinteIndividual)
            {
                // The branch's configured period count caps how many cards are listed.
                int qtdCartoesFilial = WK.Radar.Helper.PeriodoHelper.DefineQuantidadePeriodos(PontoHelper.ObterDadosFilialPonto(usuario.IdFilial).QuantidadePeriodoCartoes);
                var calculoFiltro = new CalculoFiltro();

                // Drops calculations whose start or end is DateTime.MinValue, then sorts newest
                // competência first. With five valid calculations and a cap of 3, the loop below
                // keeps the three most recent.
                var calculos = GetCalculoBiz().Busca(calculoFiltro).Where(x => x.InicioPonto != DateTime.MinValue && x.FinalPonto != DateTime.MinValue).OrderBy(x => x.Competencia).Reverse().ToArray();
                for (var i = 0; i < calculos.Length && i < qtdCartoesFilial; i++)
                {
                    var calculo = calculos[i];
                    var cartao = new CartaoPontoModel();

                    cartao.Id = calculo.Id.ToString();
                    cartao.Competencia = calculo.Competencia.ToString();
                    cartao.InicioPonto = calculo.InicioPonto.ToShortDateString();
                    cartao.FinalPonto = calculo.FinalPonto.ToShortDateString();

                    cartoes.Add(cartao);
                }
            }

            return cartoes.ToArray();
        }

        internal string GerarCartaoPontoPDF(uint idCalculo)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (!usuario.ContribuinteIndividual)
            {
                AbreEmpresaResult empresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

                var filtro = GerarFiltroCartaoPonto(idCalculo);
                LeiauteSelecionado leiauteSelecionado = GerarLeiauteSelecionadoBase(usuario.IdFilial);

                IGeradorLeiaute gerador = GerarGeradorCartaoPontoBase(usuario.IdFilial);

                try
                {
                    // The name joins the prefix, the string form of empresaResult and the
                    // employee's code.
                    var nomeXML = string.Format("{0}{1}{2}", PrefixoArquivoCartaoPonto, empresaResult, GetFuncionarioBiz().Le(usuario.Id).Codigo);

                    // Temporary files from earlier runs with this prefix are removed before the
                    // new file is generated.
                    ArquivoTemporarioHelper.ExcluiArquivosTemporarios(PrefixoArquivoCartaoPonto);
                    var nomeAdobe = ArquivoTemporarioHelper.GeraArquivoTemporario(nomeXML, ".pdf", true);

                    // The path is returned only when GeraPDF reports success. A false result or an
                    // exception falls through to the empty string below.
                    if (DocumentoCartaoPonto.GeraPDF(empresaResult, gerador, filtro, leiauteSelecionado.Modelo, nomeAdobe))
                        return nomeAdobe;
                }
                catch
                {
                }
                finally
                {
                    // Runs on success, failure and early return alike, so the generator is always
                    // finalized once it has been created.
                    if (gerador != null)
                    {
                        gerador.Finaliza();
                    }
                }
            }

            return string.Empty;
        }

        internal bool EncaminharCartaoPonto(uint idCalculo, string para, string assunto, string mensagem)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (!usuario.ContribuinteIndividual)
            {
                AbreEmpresaResult empresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

                var filtro = GerarFiltroCartaoPonto(idCalculo);
                LeiauteSelecionado leiauteSelecionado = GerarLeiauteSelecionadoBase(usuario.IdFilial);

                IGeradorLeiaute gerador = GerarGeradorCartaoPontoBase(usuario.IdFilial);

                try
                {
                    // The recipient list is split on semicolons, so "a;b" becomes two recipients.
                    return DocumentoCartaoPonto.EncaminharEmail(empresaResult, gerador, filtro, leiauteSelecionado.Modelo, assunto, mensagem, para.Split(';'));
                }
                catch
                {
                }
                finally
                {
                    if (gerador != null)
                    {
                        gerador.Finaliza();
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Limits the report to the current user and to the period stored on the chosen
        /// calculation.
        /// </summary>
        private DocumentoCartaoPonto.Filtro GerarFiltroCartaoPonto(uint idCalculo)
        {
            var filtro = new DocumentoCartaoPonto.Filtro();

            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            filtro.IdsFuncionarios = new uint[] { usuario.Id };

            Calculo calculo = GetCalculoBiz().Le(idCalculo);
            filtro.IdCalculo = calculo.Id;
            filtro.InicioPeriodo = calculo.InicioPonto;
            filtro.FinalPeriodo = calculo.FinalPonto;

            // The situation list is left empty, while every situation id returned by
            // SituacaoBiz.Busca is passed as one that takes a justification.
            filtro.IdsSituacoes = new List<ushort>();

            filtro.IdsSituacoesComJustificativa = GetSituacaoBiz().Busca()
                                                                  .Select(x => x.Id)
                                                                  .ToList();
            return filtro;
        }

        private LeiauteSelecionado GerarLeiauteSelecionadoBase(ushort idFilial)
        {
            var permissoes = PontoHelper.ObterDadosFilialPonto(idFilial);
            // Model and layout type come from the same branch settings that
            // GerarGeradorCartaoPontoBase reads, so the layout and the generator agree on the
            // type.
            var leiaute = new LeiauteSelecionado(permissoes.LeiauteImpressaoWebCartaoPonto, permissoes.TipoLeiauteImpressaoWebCartaoPonto);
            return leiaute;
        }

        private IGeradorLeiaute GerarGeradorCartaoPontoBase(ushort idFilial)
        {
            // The company is read again from the current user rather than received from the
            // caller.
            AbreEmpresaResult empresaResult = DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa);

            var permissoes = PontoHelper.ObterDadosFilialPonto(idFilial);

            IGeradorLeiaute gerador = null;
            // The Listerine layout type uses GeradorDocumentos and any other type uses
            // GeradorLeiautes. Both are built for the Ponto module with code "CTP".
            if (permissoes.TipoLeiauteImpressaoWebCartaoPonto == TipoModelador.Listerine)
            {
                gerador = new GeradorDocumentos(empresaResult, Modulo.Ponto, "CTP", "Cartão Ponto", true);
            }
            else
            {
                gerador = new GeradorLeiautes(empresaResult, Modulo.Ponto, "CTP", "Cartão Ponto", true);
            }
            gerador.TrocaEmpresa(empresaResult);
            gerador.SetModoSilencioso(true);
            return gerador;
        }
    }
}
