/*
 * Holds one accounts-payable title as a flat data record with no behaviour. It carries the
 * IdCedente party and dozens of other foreign ids, document and card identifiers, the face value
 * and a long series of settlement (Baixa) amounts. It also holds whole-number percentages, dates,
 * counters, flags and one-character status codes. Five nested members are created on construction:
 * history, Pix, substitution, accounting apportionments and fiscal notes. A new instance therefore
 * has none of them null. Codigo and IdFilial are the only strings left null; all the others start
 * empty. TituloContasPagarFiltro has query fields with matching names, such as IdCedente,
 * NumeroDocumento, DataUltimaAlteracao and the date and amount ranges.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dados.NotaFiscal;
using Radar.API.Model.Financeiro.Dados.Ocorrencia;
using Radar.API.Model.Financeiro.Dados.Pix;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Types;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dados.TituloContasPagar
{
    public class TituloContasPagarModel : WKBaseParaDadosRalviRia
    {
        #region Campos controlados pelo sistema. Usuário não pode alterar os valores desses campos.
        public String Codigo { get; set; }
        public string IdFilial { get; set; }
        public string IdCedente { get; set; } = string.Empty;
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
        /// The model puts no length limit on this field, while the filter's NumeroDocumento carries
        /// MaxLength(60).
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
        /// All amounts are doubles, so decimal values such as 0.1 are kept as binary
        /// approximations. Totals built by adding several fields can differ in the last digits.
        /// </summary>
        public double Valor { get; set; }
        public double ValorMoeda { get; set; }
        public double ValorJuros { get; set; }
        public double ValorMulta { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorComCobranca { get; set; }
        /// <summary>
        /// The fields ending in Baixa are separate settlement components. This class does not
        /// derive ValorBaixado or ValorBaixadoComCobranca from them, so whatever fills the model
        /// must keep the totals in step.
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
        /// These are unsigned 64-bit numbers, so negatives cannot be assigned. Decrementing 0 in
        /// unchecked code wraps to 18446744073709551615.
        /// </summary>
        public UInt64 PosicaoRecPag { get; set; } = 0;
        public UInt64 NumeroAutorizacaoPagamento { get; set; } = 0;
        /// <summary>
        /// Percentages are Int64, so only whole numbers fit. Assigning a double needs an explicit
        /// cast, and that cast truncates: (long)2.5 stores 2.
        /// </summary>
        public Int64 PercentualComissao { get; set; } = 0;
        public Int64 PercentualJuros { get; set; } = 0;
        public Int64 PercentualMulta { get; set; } = 0;
        public Int64 PercentualDesconto { get; set; } = 0;
        public Int64 NumeroDocumentoContabil { get; set; } = 0;
        public Int64 NumeroOcorrencia { get; set; } = 0;
        /// <summary>
        /// Every DateOnly without an initializer starts at 0001-01-01.
        /// </summary>
        public DateOnly DataRegistro { get; set; }
        public DateOnly DataEmissao { get; set; }
        public DateOnly DataEmissaoAnterior { get; set; }
        public DateOnly DataEntrada { get; set; }
        public DateOnly DataLancamentoBaixa { get; set; }
        public DateOnly DataLancamentoBaixaRetencao { get; set; }
        public DateOnly DataNascimentoBeneficiario { get; set; }
        public DateOnly DataInicioJuros { get; set; }
        public DateOnly DataOcorrencia { get; set; }
        public DateOnly DataUltimaVariacao { get; set; }
        public DateOnly DataContabil { get; set; }
        /// <summary>
        /// The explicit initializer gives 0001-01-01, the same value the neighbouring uninitialised
        /// dates already have.
        /// </summary>
        public DateOnly DataFatoGeradorEFDReinf { get; set; } = DateOnly.FromDateTime(DateTime.MinValue);
        public DateOnly DataVencimento { get; set; }
        public DateOnly DataInicioMulta { get; set; }
        public DateOnly DataTerminoDesconto { get; set; }
        public DateOnly DataUltimoEnvioAvisoTitulosAVencer { get; set; }
        public DateOnly DataUltimoEnvioAvisoTitulosVencidos { get; set; }
        public DateOnly DataPagar { get; set; }
        public DateOnly DataCompetencia { get; set; }
        public DateOnly DataVencimentoOriginal { get; set; }
        public MonthYear DataPeriodoApuracaoEFDReinf { get; set; }
        /// <summary>
        /// This field keeps both date and time, but TituloContasPagarFiltro.DataUltimaAlteracao is
        /// a DateOnly. Comparing the two needs a conversion such as DateOnly.FromDateTime.
        /// </summary>
        public DateTime DataUltimaAlteracao { get; set; }
        /// <summary>
        /// Despite its name, this is a TimeOnly, so it holds only a time of day with no date.
        /// </summary>
        public TimeOnly DataHoraRegistro { get; set; }
        /// <summary>
        /// UInt16 fields range from 0 to 65535. For example, QuantidadeBaixas cannot count past
        /// 65535.
        /// </summary>
        public UInt16 CodigoRetencao { get; set; } = 0;
        public UInt16 QuantidadeContasContabeis { get; set; } = 0;
        public UInt16 QuantidadeContasGerenciais { get; set; } = 0;
        public UInt16 QuantidadeBaixas { get; set; } = 0;
        public UInt16 TipoMovimento { get; set; } = 0;
        /// <summary>
        /// Defaults to Invalido while CodigoBarras starts empty, so a title without a barcode
        /// already carries the Invalido type.
        /// </summary>
        public TipoCodigoBarras TipoCodigoBarras { get; set; } = TipoCodigoBarras.Invalido;
        public UInt16 Parcela { get; set; } = 0;
        /// <summary>
        /// DocumentoCobrancaApresentado, StatusConferido and CheckConferido have no initializer,
        /// but they still start false as bool defaults.
        /// </summary>
        public Boolean DocumentoCobrancaApresentado { get; set; }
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
        /// Most Char codes start at '\0'. The exceptions are StatusRecPag ' ', TipoOrigem '1' and
        /// NaoMovimentaTesouraria 'N'.
        /// </summary>
        public Char ModuloQuemGerou { get; set; } = '\0';
        /// <summary>
        /// Starts as a space, not the '\0' used by TituloContasReceberModel.StatusRecPag. A check
        /// for an unset status must use the character of the model at hand.
        /// </summary>
        public char StatusRecPag { get; set; } = ' ';
        public Char StatusTipoBaixa { get; set; } = '\0';
        public Char StatusPagamentoComissao { get; set; } = '\0';
        public Char StatusRepresentanteVendedor { get; set; } = '\0';
        public Char StatusPagamentoSistemaTerceiro { get; set; } = '\0';
        public Char TipoGNRE { get; set; } = '\0';
        public Char TipoAutorizacao { get; set; } = '\0';
        public Char TipoDocumentoGerado { get; set; } = '\0';
        /// <summary>
        /// TipoOrigem is a Char here but a UInt64 in TesourariaModel. Moving it between the two
        /// needs care: a plain numeric conversion of '1' gives 49, not 1.
        /// </summary>
        public Char TipoOrigem { get; set; } = '1';
        public Char TipoRetencao { get; set; } = '\0';
        /// <summary>
        /// Starts as 'N', not NUL, so a new title already carries an explicit value here.
        /// </summary>
        public Char NaoMovimentaTesouraria { get; set; } = 'N';
        public Char AutorizacaoImpressa { get; set; } = '\0';
        public Char PeriodoJuros { get; set; } = '\0';
        #endregion

        #region Campos de relacionamento e de controle da estrutura do front
        /// <summary>
        /// The nested objects are created on construction, so a fresh instance has non-null
        /// history, Pix and substitution members.
        /// </summary>
        public HistoricoMovimentoModel Historico { get; set; } = new HistoricoMovimentoModel();
        /// <summary>
        /// The receivable model has no counterpart for this Pix member.
        /// </summary>
        public PixPagamentoModel Pix { get; set; } = new PixPagamentoModel();
        public SubstituicaoOcorrenciaModel Substituicao { get; set; } = new SubstituicaoOcorrenciaModel();
        /// <summary>
        /// Both lists start empty. QuantidadeContasContabeis and QuantidadeContasGerenciais are
        /// independent fields that this class does not tie to any list's Count.
        /// </summary>
        public List<ContaContabilMovimentoFinanceiroModel> RateiosContaContabil { get; set; } = new List<ContaContabilMovimentoFinanceiroModel>();
        public List<NotaFiscalFinanceiroModel> NotasFiscais { get; set; } = new List<NotaFiscalFinanceiroModel>();
        #endregion
    };
}
