/*
 * Holds one treasury movement as a flat data record with no behaviour. It carries dozens of
 * foreign ids, dates, amounts, counters and one-character status codes, plus a history object and
 * a list of accounting-account apportionments. Codigo and ChaveNFe are the only strings left null;
 * every other string starts empty. Both nested members start as new instances. TesourariaFiltro
 * offers query fields with matching names, such as Numero, IdFormaPagamento, TipoTransacao and
 * NFeEmitida.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Types;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dados.Tesouraria
{
    public class TesourariaModel : WKBaseParaDadosRalviRia
    {
        #region Campos controlados pelo sistema. Usuário não pode alterar os valores desses campos.
        public String Codigo { get; set; }
        public string IdContaEntrada { get; set; } = string.Empty;

        public string IdContaSaida { get; set; } = string.Empty;

        public string IdContaContabil { get; set; } = string.Empty;

        public string IdContaGerencial { get; set; } = string.Empty;

        public string IdContas { get; set; } = string.Empty;

        public string IdListaAutorizacao { get; set; } = string.Empty;

        public string IdCreditoGerado { get; set; } = string.Empty;

        public string IdParcelasEmprestimo { get; set; } = string.Empty;

        public string IdPagueVeloz { get; set; } = string.Empty;

        public string IdDocumento { get; set; } = string.Empty;

        public string IdFuncionario { get; set; } = string.Empty;

        public string IdApontaBaixa { get; set; } = string.Empty;

        public string IdCheque { get; set; } = string.Empty;

        public string IdSacadoCedente { get; set; } = string.Empty;

        public string IdSacadoCedenteDestino { get; set; } = string.Empty;

        public string IdPedidoContaPR { get; set; } = string.Empty;

        public string IdQuemGerou { get; set; } = string.Empty;

        public string IdRecibo { get; set; } = string.Empty;

        public string IdAdiantamentoViagem { get; set; } = string.Empty;

        public string IdDuplicata { get; set; } = string.Empty;

        public string IdValores { get; set; } = string.Empty;

        public string IdFilialCaixaBanco { get; set; } = string.Empty;

        public string IdFilialSaida { get; set; } = string.Empty;

        public string IdFilialClassificacao { get; set; } = string.Empty;

        public string IdGradeContabil { get; set; } = string.Empty;

        public string IdTipoDocumento { get; set; } = string.Empty;

        public string IdFormaPagamento { get; set; } = string.Empty;

        public string IdIndice { get; set; } = string.Empty;

        public string IdUsuario { get; set; } = string.Empty;

        public string IdTesouraria { get; set; } = string.Empty;

        public string IdComplementoHistorico { get; set; } = string.Empty;

        public string Numero { get; set; } = string.Empty;

        public string CodigoBarras { get; set; } = string.Empty;

        public string Complemento { get; set; } = string.Empty;

        public string Contas { get; set; } = string.Empty;

        public string ChaveNFe { get; set; }

        /// <summary>
        /// Defaults to NaoEmitida. TesourariaFiltro.NFeEmitida has no initializer, so it starts at
        /// the enum's zero value instead.
        /// </summary>
        public NFeEmitida NFeEmitida { get; set; } = NFeEmitida.NaoEmitida;

        /// <summary>
        /// This is the same default as TesourariaFiltro.TipoTransacao, so a model and a filter
        /// built without settings both hold PagamentoDeTitulos.
        /// </summary>
        public TipoTransacao TipoTransacao { get; set; } = TipoTransacao.PagamentoDeTitulos;

        /// <summary>
        /// This is the only field here that keeps both date and time. The other dates are DateOnly,
        /// and HoraRegistro holds a time of day alone.
        /// </summary>
        public DateTime DataUltimaAlteracao { get; set; }

        public TimeOnly HoraRegistro { get; set; }

        public DateOnly DataEmissao { get; set; }

        public DateOnly DataVencimento { get; set; }

        public DateOnly DataDisponibilidade { get; set; }

        public DateOnly DataContabil { get; set; }

        /// <summary>
        /// DateOnly.FromDateTime(DateTime.MinValue) is 0001-01-01. That equals the default of the
        /// uninitialised DateOnly fields, so DataAnterior compares equal to them when none has been
        /// set.
        /// </summary>
        public DateOnly DataAnterior { get; set; } = DateOnly.FromDateTime(DateTime.MinValue);

        public DateOnly DataVencimentoAplicacao { get; set; }

        public DateOnly DataRegistro { get; set; }

        /// <summary>
        /// Amounts are binary doubles, so a value such as 0.1 is stored as its nearest binary
        /// approximation. Sums can differ from decimal arithmetic in the last digits.
        /// </summary>
        public double Valor { get; set; }

        public double ValorMoeda { get; set; }

        /// <summary>
        /// Unsigned 64-bit values cannot be assigned a negative number. Subtracting 1 from 0 in
        /// unchecked code wraps to 18446744073709551615.
        /// </summary>
        public UInt64 QuantidadeParcelas { get; set; } = 0;

        public UInt64 TipoOrigem { get; set; } = 0;

        public Int64 DocumentoContabil { get; set; } = 0;

        public Int64 NumeroConciliacaoEntrada { get; set; } = 0;

        public Int64 NumeroConciliacaoSaida { get; set; } = 0;

        /// <summary>
        /// UInt16 counters hold 0 to 65535, so a count above that does not fit without a wider
        /// type.
        /// </summary>
        public UInt16 QuantidadeContasContabeis { get; set; } = 0;

        public UInt16 QuantidadeContasGerenciais { get; set; } = 0;

        public UInt16 ModuloOrigem { get; set; } = 0;

        public Boolean Previsao { get; set; } = false;

        public Boolean StatusExcluido { get; set; } = false;

        public Boolean StatusGeradoPorWebService { get; set; } = false;

        public Boolean StatusImportacao { get; set; } = false;

        public Boolean StatusSomouNoSaldo { get; set; } = false;

        public Boolean VariosTitulosAdiantamento { get; set; } = false;

        public Boolean EmailAutorizacaoEnviado { get; set; } = false;

        public Boolean PossuiRetencao { get; set; } = false;

        public Boolean TemValores { get; set; } = false;

        public Boolean GerouChequeTerceiro { get; set; } = false;

        public Boolean MovimentouChequeTerceiro { get; set; } = false;

        public Boolean ArquivoRemessaEnviado { get; set; } = false;

        public Boolean IgnorarEmissaoVencimento { get; set; } = false;

        public Boolean LancamentoConferido { get; set; } = false;

        /// <summary>
        /// The Char codes default to '\0', which is also default(char), so an unset code looks the
        /// same as an explicit NUL.
        /// </summary>
        public Char Versao { get; set; } = '\0';

        public Char Processo { get; set; } = '\0';

        /// <summary>
        /// This is the only Char field in this model whose default is not NUL: it starts as 'S'.
        /// </summary>
        public Char StatusIncideCPMF { get; set; } = 'S';

        public Char StatusClienteFornecedor { get; set; } = '\0';

        public Char StatusTituloPedido { get; set; } = '\0';

        public Char LancadoConciliadoAuto { get; set; } = '\0';

        public Char TipoConciliacaoEntrada { get; set; } = '\0';

        public Char TipoConciliacaoSaida { get; set; } = '\0';

        /// <summary>
        /// This count is held in a Char. Arithmetic on it produces an int, so storing a result
        /// needs a cast back, e.g. (char)(QuantidadeImpressoesRecibo + 1) turns '\0' into the
        /// character with code 1.
        /// </summary>
        public Char QuantidadeImpressoesRecibo { get; set; } = '\0';

        public Char TipoRetencao { get; set; } = '\0';

        public Char TipoAdiantamentoViagem { get; set; } = '\0';

        public Char ModuloQuemGerou { get; set; } = '\0';

        public Char TipoAutorizacao { get; set; } = '\0';
        #endregion

        #region Campos de relacionamento e de controle da estrutura do front
        /// <summary>
        /// A new instance is created on construction, so the history is not null on a freshly built
        /// model. A caller or serializer can still assign null.
        /// </summary>
        public HistoricoMovimentoModel Historico { get; set; } = new HistoricoMovimentoModel();

        /// <summary>
        /// Starts as an empty list. QuantidadeContasContabeis is a separate field, and nothing in
        /// this class keeps it equal to this list's Count.
        /// </summary>
        public List<ContaContabilMovimentoFinanceiroModel> RateiosContaContabil { get; set; } = new List<ContaContabilMovimentoFinanceiroModel>();

        #endregion
    }
}
