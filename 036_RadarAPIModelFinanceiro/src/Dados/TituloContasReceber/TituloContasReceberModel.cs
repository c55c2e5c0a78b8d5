/*
 * Holds one accounts-receivable title as a flat data record with no behaviour, with the same
 * fields as TituloContasPagarModel except where the side differs. IdSacado takes the place of
 * IdCedente. DataSaida and DataReceber replace DataEntrada and DataPagar, and
 * DocumentoCobrancaEmitido replaces DocumentoCobrancaApresentado. There is no Pix member and no
 * TipoCodigoBarras. ModuloQuemGerou is a MovimentoDmc enum rather than a Char, and StatusRecPag
 * defaults to '\0'. Four nested members are created on construction: history, substitution,
 * accounting apportionments and fiscal notes. Codigo and IdFilial are the only strings left null.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dados.NotaFiscal;
using Radar.API.Model.Financeiro.Dados.Ocorrencia;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Types;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class TituloContasReceberModel : WKBaseParaDadosRalviRia
    {
        #region Campos controlados pelo sistema. Usuário não pode alterar os valores desses campos.
        public String Codigo { get; set; }
        public string IdFilial { get; set; }
        /// <summary>
        /// This is the counterpart of IdCedente in TituloContasPagarModel, and it also starts as an
        /// empty string.
        /// </summary>
        public string IdSacado { get; set; } = string.Empty;
        public string IdDocumento { get; set; } = string.Empty;
        public string IdGradeContabil { get; set; } = string.Empty;
        public string IdNaturezaEfdReinf { get; set; } = string.Empty;
        public string IdPortador { get; set; } = string.Empty;
        public string IdTipoCobranca { get; set; } = string.Empty;
        public string IdContaBanco { get; set; } = string.Empty;
        public string IdFormaPagamento { get; set; } = string.Empty;
        public string IdIntegracaoMiddleWare { get; set; } = string.Empty;
        public string IdDepartamento { get; set; } = string.Empty;
        public string IdFuncionario { get; set; } = string.Empty;
        public string IdListaAutorizacao { get; set; } = string.Empty;
        public string IdContaContabil { get; set; } = string.Empty;
        public string IdContaGerencial { get; set; } = string.Empty;
        public string IdInformacaoBancariaConta { get; set; } = string.Empty;
        public string IdIndiceVariacaoMonetaria { get; set; } = string.Empty;
        public string IdRegraRetencao { get; set; } = string.Empty;
        public string IdFormaTributacao { get; set; } = string.Empty;
        public string IdQuemGerou { get; set; } = string.Empty;
        public string IdPrimeiraBaixa { get; set; } = string.Empty;
        public string IdBaixaUnica { get; set; } = string.Empty;
        public string IdBloqueto { get; set; } = string.Empty;
        public string IdOrigem { get; set; } = string.Empty;
        public string IdComissao { get; set; } = string.Empty;
        public string IdComissaoNaoProvisionada { get; set; } = string.Empty;
        public string IdDuplicata { get; set; } = string.Empty;
        public string IdEstornoDuplicata { get; set; } = string.Empty;
        public string IdOcorrencia { get; set; } = string.Empty;
        public string IdVendedor { get; set; } = string.Empty;
        public string IdBaixaRetencao { get; set; } = string.Empty;
        public string IdFilialClassificacao { get; set; } = string.Empty;
        public string IdTipoVencimento { get; set; } = string.Empty;
        public string IdIndice { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string NossoNumero { get; set; } = string.Empty;
        /// <summary>
        /// No length attribute is applied here, so any length is accepted unless other code limits
        /// it.
        /// </summary>
        public string NumeroDocumento { get; set; } = string.Empty;
        public string NumeroFolha { get; set; } = string.Empty;
        public string NumeroContrato { get; set; } = string.Empty;
        public string NomeBeneficiario { get; set; } = string.Empty;
        public string CPFBeneficiario { get; set; } = string.Empty;
        public string CodigoAutorizacao { get; set; } = string.Empty;
        public string CodigoECF { get; set; } = string.Empty;
        public string CodigoBarras { get; set; } = string.Empty;
        public string NSU { get; set; } = string.Empty;
        public string NumeroCV { get; set; } = string.Empty;
        public string TID { get; set; } = string.Empty;
        public string Rede { get; set; } = string.Empty;
        public string Administradora { get; set; } = string.Empty;
        public string QRCodePix { get; set; } = string.Empty;
        public string IdentificadorSistemaTerceiros { get; set; } = string.Empty;
        public string Contas { get; set; } = string.Empty;
        /// <summary>
        /// Amounts are doubles, so a value such as 0.1 is stored as its nearest binary
        /// approximation. Sums of these fields can differ from decimal arithmetic in the last
        /// digits.
        /// </summary>
        public double Valor { get; set; }
        public double ValorMoeda { get; set; }
        public double ValorJuros { get; set; }
        public double ValorMulta { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorComCobranca { get; set; }
        /// <summary>
        /// Each Baixa field is an individual settlement component. Nothing in this class recomputes
        /// ValorBaixado from them, so the code that fills the model decides how they add up.
        /// </summary>
        public double ValorDescontoBaixa { get; set; }
        public double ValorDespesaBancariaBaixa { get; set; }
        public double ValorMultaBaixa { get; set; }
        public double ValorJurosBaixa { get; set; }
        public double ValorDevolucaoBaixa { get; set; }
        public double ValorAbatimentoBaixa { get; set; }
        public double ValorVariacaoCorrecaoBaixa { get; set; }
        public double ValorVariacaoCambialBaixa { get; set; }
        public double ValorAdiantamentoBaixa { get; set; }
        public double ValorComissaoBaixa { get; set; }
        public double ValorDespesaCobrancaBaixa { get; set; }
        public double ValorInadimplenciaBaixa { get; set; }
        public double ValorRetencaoBaixa { get; set; }
        public double ValorPCCBaixa { get; set; }
        public double ValorPISBaixa { get; set; }
        public double ValorCOFINSBaixa { get; set; }
        public double ValorCSLLBaixa { get; set; }
        public double ValorOutrasRetencoesBaixa { get; set; }
        public double ValorIRRFBaixa { get; set; }
        public double ValorTaxaAdmBaixa { get; set; }
        public double ValorOutros3e5Baixa { get; set; }
        public double ValorOutros4e6Baixa { get; set; }
        public double ValorOutros7Baixa { get; set; }
        public double ValorBaixado { get; set; }
        public double ValorBaixadoComCobranca { get; set; }
        public double ValorAgendado { get; set; }
        public double ValorDescontoFin { get; set; }
        public double ValorTaxaAdm { get; set; }
        /// <summary>
        /// Unsigned 64-bit values reject negatives at assignment. Unchecked decrement of 0 wraps to
        /// 18446744073709551615.
        /// </summary>
        public UInt64 PosicaoRecPag { get; set; } = 0;
        public UInt64 NumeroAutorizacaoPagamento { get; set; } = 0;
        /// <summary>
        /// Whole-number percentages: a fractional rate such as 1.5 must be scaled or cast, and
        /// (long)1.5 stores 1.
        /// </summary>
        public Int64 PercentualComissao { get; set; } = 0;
        public Int64 PercentualJuros { get; set; } = 0;
        public Int64 PercentualMulta { get; set; } = 0;
        public Int64 PercentualDesconto { get; set; } = 0;
        public Int64 NumeroDocumentoContabil { get; set; } = 0;
        public Int64 NumeroOcorrencia { get; set; } = 0;
        /// <summary>
        /// DateOnly fields without an initializer start at 0001-01-01.
        /// </summary>
        public DateOnly DataRegistro { get; set; }
        public DateOnly DataEmissao { get; set; }
        public DateOnly DataEmissaoAnterior { get; set; }
        public DateOnly DataSaida { get; set; }
        public DateOnly DataLancamentoBaixa { get; set; }
        public DateOnly DataLancamentoBaixaRetencao { get; set; }
        public DateOnly DataNascimentoBeneficiario { get; set; }
        public DateOnly DataInicioJuros { get; set; }
        public DateOnly DataOcorrencia { get; set; }
        public DateOnly DataUltimaVariacao { get; set; }
        public DateOnly DataContabil { get; set; }
        /// <summary>
        /// The explicit DateOnly.FromDateTime(DateTime.MinValue) is 0001-01-01, so this field
        /// compares equal to the other unset dates.
        /// </summary>
        public DateOnly DataFatoGeradorEFDReinf { get; set; } = DateOnly.FromDateTime(DateTime.MinValue);
        public DateOnly DataVencimento { get; set; }
        public DateOnly DataInicioMulta { get; set; }
        public DateOnly DataTerminoDesconto { get; set; }
        public DateOnly DataUltimoEnvioAvisoTitulosAVencer { get; set; }
        public DateOnly DataUltimoEnvioAvisoTitulosVencidos { get; set; }
        public DateOnly DataReceber { get; set; }
        public DateOnly DataCompetencia { get; set; }
        public DateOnly DataVencimentoOriginal { get; set; }
        public MonthYear DataPeriodoApuracaoEFDReinf { get; set; }
        /// <summary>
        /// This is the only DateTime among the dates, keeping both date and time of the last
        /// change.
        /// </summary>
        public DateTime DataUltimaAlteracao { get; set; }
        /// <summary>
        /// Holds only a time of day; TimeOnly has no date component.
        /// </summary>
        public TimeOnly DataHoraRegistro { get; set; }
        /// <summary>
        /// UInt16 range is 0 to 65535 for these codes and counts.
        /// </summary>
        public UInt16 CodigoRetencao { get; set; } = 0;
        public UInt16 QuantidadeContasContabeis { get; set; } = 0;
        public UInt16 QuantidadeContasGerenciais { get; set; } = 0;
        public UInt16 QuantidadeBaixas { get; set; } = 0;
        public UInt16 TipoMovimento { get; set; } = 0;
        public UInt16 Parcela { get; set; } = 0;
        /// <summary>
        /// This flag, StatusConferido and CheckConferido have no initializer but still start false.
        /// </summary>
        public Boolean DocumentoCobrancaEmitido { get; set; }
        public Boolean StatusOcorrencia { get; set; } = false;
        public Boolean Previsao { get; set; } = false;
        public Boolean StatusComissao { get; set; } = false;
        public Boolean StatusTemComissao { get; set; } = false;
        public Boolean StatusComissaoNaoProvisionada { get; set; } = false;
        public Boolean StatusCancelamento { get; set; } = false;
        public Boolean StatusBaixa { get; set; } = false;
        public Boolean StatusImportacao { get; set; } = false;
        public Boolean StatusFoiImportado { get; set; } = false;
        public Boolean TemAlteracaoValor { get; set; } = false;
        public Boolean TemValores { get; set; } = false;
        public Boolean MultaEmValor { get; set; } = false;
        public Boolean DescontoEmValor { get; set; } = false;
        public Boolean TituloProrrogado { get; set; } = false;
        public Boolean TituloSubstituido { get; set; } = false;
        public Boolean TituloSubstituto { get; set; } = false;
        public Boolean TituloPossuiRetencao { get; set; } = false;
        public Boolean TituloEhRetencao { get; set; } = false;
        public Boolean LancamentoAutomatico { get; set; } = false;
        public Boolean EmitiuDocumento { get; set; } = false;
        public Boolean AutorizacaoFutura { get; set; } = false;
        public Boolean OrigemWebService { get; set; } = false;
        public Boolean StatusConferido { get; set; }
        public Boolean CheckConferido { get; set; }
        public Boolean IgnorarDiasVencimento { get; set; } = false;
        public Boolean IgnorarEmissaoVencimento { get; set; } = false;
        public Boolean EmailAutorizacaoEnviado { get; set; } = false;
        public Boolean ProrrogacaoColetiva { get; set; } = false;
        public Boolean PagamentoAntecipado { get; set; } = false;
        /// <summary>
        /// Initialising to 0 gives the enum's zero value whether or not MovimentoDmc declares a
        /// member for it. The payable model stores this field as a Char instead.
        /// </summary>
        public MovimentoDmc ModuloQuemGerou { get; set; } = 0;
        /// <summary>
        /// Starts as '\0', not the space that TituloContasPagarModel.StatusRecPag starts with. A
        /// check for an unset status must use the character of the model at hand.
        /// </summary>
        public char StatusRecPag { get; set; } = '\0';
        public char StatusTipoBaixa { get; set; } = '\0';
        public char StatusPagamentoComissao { get; set; } = '\0';
        public char StatusRepresentanteVendedor { get; set; } = '\0';
        public char StatusPagamentoSistemaTerceiro { get; set; } = '\0';
        public char TipoGNRE { get; set; } = '\0';
        public char TipoAutorizacao { get; set; } = '\0';
        public char TipoDocumentoGerado { get; set; } = '\0';
        /// <summary>
        /// Starts as the character '1', whose numeric code is 49. A numeric conversion therefore
        /// yields 49, not 1.
        /// </summary>
        public char TipoOrigem { get; set; } = '1';
        public char TipoRetencao { get; set; } = '\0';
        /// <summary>
        /// One of the two char codes here with a non-NUL default, along with TipoOrigem.
        /// </summary>
        public char NaoMovimentaTesouraria { get; set; } = 'N';
        public char AutorizacaoImpressa { get; set; } = '\0';
        public char PeriodoJuros { get; set; } = '\0';
        #endregion

        #region Campos de relacionamento e de controle da estrutura do front
        /// <summary>
        /// Created on construction, so a new instance has non-null Historico and Substituicao. A
        /// caller or serializer may still assign null later.
        /// </summary>
        public HistoricoMovimentoModel Historico { get; set; } = new HistoricoMovimentoModel();
        public SubstituicaoOcorrenciaModel Substituicao { get; set; } = new SubstituicaoOcorrenciaModel();
        /// <summary>
        /// Both lists start empty. The QuantidadeContas fields above are separate values that this
        /// class never syncs with these lists.
        /// </summary>
        public List<ContaContabilMovimentoFinanceiroModel> RateiosContaContabil { get; set; } = new List<ContaContabilMovimentoFinanceiroModel>();
        public List<NotaFiscalFinanceiroModel> NotasFiscais { get; set; } = new List<NotaFiscalFinanceiroModel>();
        #endregion
    };
}
