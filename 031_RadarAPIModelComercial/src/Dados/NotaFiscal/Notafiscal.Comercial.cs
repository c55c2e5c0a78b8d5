/*
 * Declares the data shapes for a commercial fiscal note. A top-level NotaFiscalModel nests items,
 * per-item taxes, stock releases, billing with installments, delivery and shipping places, and
 * extra information. Alongside it sit a search filter and two small types for importing NF-e XML
 * and reporting the outcome. Every type holds only auto-properties, with no logic, validation or
 * constructors, so any rule between fields is kept by the code that fills or reads them.
 * Reference-typed members are nullable and start as null, while value-typed members start at their
 * default, such as 0, false or the enum's zero value.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal;
/// <summary>
/// Holds the result of one import: a status, an optional note id and a single string of
/// inconsistencies, so more than one problem can only be reported inside that one string.
/// </summary>
public class ImportacaoNfeResultado
    {
        /// <summary>
        /// The status is a non-nullable enum, so a result built without setting it reports the
        /// enum's zero value rather than having no status.
        /// </summary>
        public Enums.StatusImportacaoNfe StatusImportacaoNfe { get; set; }
        public string? IdNotaFiscal { get; set; }
        public string? Inconsistencias { get; set; }
    }
/// <summary>
/// Carries the raw XML text as one string, and the type allows it to be null.
/// </summary>
public class ImportacaoNfeXml
    {
        public string? Xml { get; set; }
    }
/// <summary>
/// Wraps only the list of additional-information messages, so a null Complemento on the model, a
/// null list and an empty list are three distinct states.
/// </summary>
public class NotaFiscalComplemento
    {
        public List<NotaFiscalInformacaoAdicional>? InformacoesAdicionais { get; set; }
    }
/// <summary>
/// The total to pay, discount and surcharge are plain doubles that default to 0, while the
/// installments are kept in Parcelas.
/// </summary>
public class NotaFiscalFaturamento
    {
        /// <summary>
        /// Amounts are double, so checking that the Parcelas values add up to this total needs a
        /// tolerance rather than exact equality. For example, 0.1 + 0.2 yields 0.30000000000000004
        /// in double arithmetic.
        /// </summary>
        public double ValorTotalAPagar { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorAcrescimo { get; set; }
        public string? IdCobranca { get; set; }
        public string? IdCondicaoPagamento { get; set; }
        public List<NotaFiscalFaturamentoParcela>? Parcelas { get; set; }
    }
/// <summary>
/// Every member is nullable, so an installment can exist without a number, a due date or a value.
/// </summary>
public class NotaFiscalFaturamentoParcela
    {
        /// <summary>
        /// Nothing here keeps installment numbers unique or ordered within Parcelas, so two entries
        /// with NumeroParcela 1 can both be stored.
        /// </summary>
        public int? NumeroParcela { get; set; }
        public string? IdFormaPagamento { get; set; }
        public DateOnly? DataVencimento { get; set; }
        public double? Valor { get; set; }
        public string? Observacoes { get; set; }
    }
/// <summary>
/// Search criteria built on Core.WKBaseFiltro. Most fields come in Inicial/Final pairs that bound a
/// range, and nothing here checks that the start is at or below the end.
/// </summary>
public class NotaFiscalFiltro: Core.WKBaseFiltro
{
	/// <summary>
	/// DateOnly defaults to 0001-01-01 when unset, so an unset bound is a real date, not a missing
	/// one.
	/// </summary>
	public DateOnly DataEmissaoInicial { get; set; }
	public DateOnly DataEmissaoFinal { get; set; }
	/// <summary>
	/// Note numbers are uint, so they cannot go below 0, and an unset pair reads as 0 to 0. NFS-e
	/// numbers use the wider ulong type further down.
	/// </summary>
	public uint NumeroInicial { get; set; }
	public uint NumeroFinal { get; set; }
	public double ValorTotalInicial { get; set; }
	public double ValorTotalFinal { get; set; }
	public ulong NumeroNfseInicial { get; set; }
	public ulong NumeroNfseFinal { get; set; }
	public string? ChaveAcessoNfse { get; set; }
	public string? ChaveAcessoNfe { get; set; }
	public string? CodigoPedido { get; set; }
	public string? CodigoRastreio { get; set; }
	public string? IdFilial { get; set; }
	/// <summary>
	/// These lists allow several ids per kind of party, while the branch and the service are single
	/// ids.
	/// </summary>
	public List<string>? IdClientesFornecedores { get; set; }
	public List<string>? IdRepresentantes { get; set; }
	public List<string>? IdVendedores { get; set; }
	public List<string>? IdTransportadoras { get; set; }
	/// <summary>
	/// Products are given as grade models from the ProdutoServico namespace rather than as plain
	/// ids like the other lists.
	/// </summary>
	public List<global::Radar.API.Model.Dados.ProdutoServico.ProdutoGradeModel>? Produtos { get; set; }
	public string? IdServico { get; set; }
	public List<string>? IdNaturezaOperacaoProdutos { get; set; }
	public List<string>? IdNaturezaOperacaoServicos { get; set; }
	/// <summary>
	/// This enum is non-nullable, so a filter that never sets it carries the enum's zero value.
	/// </summary>
	public Enums.TipoNf Tipos { get; set; }
}
/// <summary>
/// The service value and the withheld ICMS base, rate, reduction and value are independent doubles,
/// and none of them is computed from the others here.
/// </summary>
public class NotaFiscalFreteTransportadorAutonomo
    {
        public double ValorServico { get; set; }
        public double BaseCalculoRetencaoIcms { get; set; }
        public double AliquotaRetencaoIcms { get; set; }
        public double ReducaoBaseCalculoIcmsRetido { get; set; }
        public double ValorIcmsRetido { get; set; }
        public string? IdNaturezaOperacao { get; set; }
        public string? IdMunicipio { get; set; }
    }
/// <summary>
/// Declared as a record with settable properties, so two instances with the same IdConta and Valor
/// compare equal by value, yet either can still be changed after creation.
/// </summary>
public record NotaFiscalGerencial
    {
        public string? IdConta { get; set; }
        public double Valor { get; set; }
    }
/// <summary>
/// IntegrarFiscal defaults to false and TipoMensagem to the enum's zero value when not set.
/// </summary>
public class NotaFiscalInformacaoAdicional
    {
        public string? IdMensagem { get; set; }
        public string? Observacao { get; set; }
        public bool IntegrarFiscal { get; set; }
        public Enums.TipoMensagemNf TipoMensagem { get; set; }
    }
/// <summary>
/// Holds three complementary-information ids and five extra fields in fixed slots rather than in a
/// list, so adding a sixth extra field means adding a property.
/// </summary>
public class NotaFiscalInformacoesExtras
    {
        public string? IdInformacaoComplementar1 { get; set; }
        public string? IdInformacaoComplementar2 { get; set; }
        public string? IdInformacaoComplementar3 { get; set; }
        public string? InfoExtra1 { get; set; }
        public string? InfoExtra2 { get; set; }
        public string? InfoExtra3 { get; set; }
        public string? InfoExtra4 { get; set; }
        public string? InfoExtra5 { get; set; }
    }
/// <summary>
/// The indicator is a non-nullable enum, while the id, the CNPJ and the identification are optional
/// strings.
/// </summary>
public class NotaFiscalIntermediador
    {
        public Enums.TipoIndicadorIntermediadorNf IndicadorIntermediador { get; set; }
        public string? IdIntermediador { get; set; }
        public string? Cnpj { get; set; }
        public string? Identificacao { get; set; }
    }
/// <summary>
/// Holds one line of the note. Quantities exist in both sale and stock units, each paired with its
/// own unit id, and nothing here converts between them.
/// </summary>
public class NotaFiscalItem
    {
        public global::Radar.API.Model.Dados.ProdutoServico.ProdutoServicoModel? ProdutoServico { get; set; }
        public string? IdTabelaPreco { get; set; }
        public string? IdNaturezaOperacao { get; set; }
        public string? IdUnidadeVenda { get; set; }
        public string? IdUnidadeEstoque { get; set; }
        public string? IdContaSped { get; set; }
        public string? Complemento { get; set; }
        public string? ClassificacaoFiscal { get; set; }
        /// <summary>
        /// Both quantities are non-nullable and default to 0, while the price and discount fields
        /// below are nullable, so a line can carry quantities with no price set.
        /// </summary>
        public double QuantidadeVenda { get; set; }
        public double QuantidadeEstoque { get; set; }
        public double? ValorUnitario { get; set; }
        public double? PercentualDesconto { get; set; }
        /// <summary>
        /// The discount can be held as a percentage, a unit amount or a total amount, with two
        /// optional flags beside them, and all of them are stored independently.
        /// </summary>
        public double? ValorDescontoUnitario { get; set; }
        public double? ValorDescontoTotal { get; set; }
        public bool? DescontoEmPercentual { get; set; }
        public bool? DescontoPorTotal { get; set; }
        public double ValorTotal { get; set; }
        public bool LivreDeCobranca { get; set; }
        public double? PesoLiquidoUnitario { get; set; }
        /// <summary>
        /// Volumes here are decimal?, while stock releases count volumes as int. Copying from a
        /// release to here converts implicitly, but the reverse needs an explicit cast that drops
        /// any fraction, so 2.5 becomes 2.
        /// </summary>
        public decimal? QuantidadeVolumes { get; set; }
        public uint ItemNfReferida { get; set; }
        /// <summary>
        /// These sub-objects are optional, so a reader must check each level before reaching a
        /// field such as Tributos.Icms.Cst.
        /// </summary>
        public NotaFiscalItemFci? Fci { get; set; }
        public NotaFiscalItemTotalProporcional? TotaisProporcionais { get; set; }
        public NotaFiscalItemPedidoCompra? PedidoCompra { get; set; }
        public NotaFiscalItemTributos? Tributos { get; set; }
        public List<NotaFiscalItemLiberacaoEstoque>? LiberacoesEstoque { get; set; }
        /// <summary>
        /// The same NotaFiscalRateio type is used here for each item and on the note itself.
        /// </summary>
        public List<NotaFiscalRateio>? Rateios { get; set; }
    }
public class NotaFiscalItemFci
    {
        public string? NumeroControle { get; set; }
    }
/// <summary>
/// Holds one stock release for the item: where the stock comes from and goes to, related documents
/// by id, quantity and weights, and optional lot, volume and origin details.
/// </summary>
public class NotaFiscalItemLiberacaoEstoque
    {
        public string? IdLocalEstocagem { get; set; }
        public string? IdLocalTransferencia { get; set; }
        public string? IdFornecedorEptEtpe { get; set; }
        public string? IdClienteEptEtpe { get; set; }
        public string? IdPedido { get; set; }
        public string? IdRomaneio { get; set; }
        public string? IdApontamento { get; set; }
        public string? IdRemessa { get; set; }
        public string? IdControleFCI { get; set; }
        public string? IdFornecedorClienteOrigem { get; set; }
        public string? IdDocumentoMovimentoOrigem { get; set; }
        /// <summary>
        /// The source and transfer location kinds share one enum type and both default to its zero
        /// value, while TipoProducao is nullable and can be absent.
        /// </summary>
        public Enums.TipoEstoqueLocalNf TipoEstoqueLocal { get; set; }
        public Enums.TipoEstoqueLocalNf TipoEstoqueLocalTransferencia { get; set; }
        public Enums.TipoProducaoEstoqueNf? TipoProducao { get; set; }
        /// <summary>
        /// Quantity and weights are doubles that default to 0, and nothing here ties them to the
        /// item's QuantidadeEstoque.
        /// </summary>
        public double QuantidadeLiberada { get; set; }
        public double PesoBruto { get; set; }
        public double PesoLiquido { get; set; }
        public int QuantidadeVolumes { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }
        public bool ConteudoImportado { get; set; }
        public NotaFiscalItemLiberacaoEstoqueLote? Lote { get; set; }
        public NotaFiscalItemLiberacaoEstoqueVolume? Volume { get; set; }
        public NotaFiscalItemLiberacaoEstoqueOrigem? Origem { get; set; }
    }
public class NotaFiscalItemLiberacaoEstoqueLote
    {
        public string? IdFornecedor { get; set; }
        public string? Numero { get; set; }
        public DateOnly? DataFabricacao { get; set; }
        /// <summary>
        /// Validity days and validity date are stored independently, so setting a manufacturing
        /// date and a count of 30 days does not fill DataValidade.
        /// </summary>
        public uint? NumeroDiasValidade { get; set; }
        public DateOnly? DataValidade { get; set; }
    }
/// <summary>
/// Identifies the movement that a release comes from, by id and by kind of movement.
/// </summary>
public class NotaFiscalItemLiberacaoEstoqueOrigem
    {
        public string? Id { get; set; }
        public Enums.TipoMovimentoOrigemLiberacaoEstoqueNf TipoMovimento { get; set; }
    }
public class NotaFiscalItemLiberacaoEstoqueVolume
    {
        public string? Id { get; set; }
        public string? Descricao { get; set; }
    }
/// <summary>
/// Property names are kept as xPed and nItemPed, and both are strings, so the order item number is
/// stored as text.
/// </summary>
public class NotaFiscalItemPedidoCompra
    {
        public string? xPed { get; set; }
        public string? nItemPed { get; set; }
    }
public class NotaFiscalItemTributoDevolvido
    {
        public double PercentualMercadoriaDevolvida { get; set; }
        public double ValorIpiDevolvido { get; set; }
    }
/// <summary>
/// CST is text and every amount, rate and percentage is a double. Rates and values are stored side
/// by side, and nothing here recomputes Valor from BaseCalculo and Aliquota.
/// </summary>
public class NotaFiscalItemTributoIcms
    {
        public string? Cst { get; set; }
        public double BaseCalculo { get; set; }
        public double ValorIsentas { get; set; }
        public double ValorOutras { get; set; }
        public double ValorIPIEmbutido { get; set; }
        public double ValorReducaoBaseCalculo { get; set; }
        public double ValorAcrescimoBaseCalculo { get; set; }
        public double Aliquota { get; set; }
        public double ValorPautaIcmsUnitario { get; set; }
        public double Valor { get; set; }
        public double AliquotaFcp { get; set; }
        public double ValorFcp { get; set; }
        public double ValorUnitarioReducaoBaseCalculo { get; set; }
        public double PercentualReducaoBaseCalculo { get; set; }
        public double ValorUnitarioAcrescimoBaseCalculo { get; set; }
        public double PercentualAcrescimoBaseCalculo { get; set; }
        public double PercentualReducaoBaseCalculoOperacaoInterna { get; set; }
        public double ValorIcmsDispensado { get; set; }
        public double ValorIcmsDesonerado { get; set; }
        public double ValorIcmsDiferido { get; set; }
        public double ValorFcpDiferido { get; set; }
        public double ValorIcmsSuframa { get; set; }
        public double BaseCalculoCreditoIcmsSimplesNacional { get; set; }
        public double PercentualReducaoIcmsSimplesNacional { get; set; }
        public double AliquotaCreditoIcmsSimplesNacional { get; set; }
        public double ValorCreditoIcmsSimplesNacional { get; set; }
    }
/// <summary>
/// ICMS ST values, including those from the previous stage, are independent doubles that default to
/// 0.
/// </summary>
public class NotaFiscalItemTributoIcmsSt
    {
        public double BaseCalculo { get; set; }
        public double Aliquota { get; set; }
        public double ValorPautaIcmsStUnitario { get; set; }
        public double Valor { get; set; }
        public double AliquotaFcpSt { get; set; }
        public double ValorFcpSt { get; set; }
        public double PercentualReducaoBaseCalculo { get; set; }
        public double PercentualAcrescimoSt { get; set; }
        public double ValorIcmsStEtapaAnterior { get; set; }
        public double BaseCalculoIcmsStEtapaAnterior { get; set; }
        public double ValorFcpStEtapaAnterior { get; set; }
        public double BaseCalculoFcpStEtapaAnterior { get; set; }
        public double ValorIcmsSubstitutoEtapaAnterior { get; set; }
    }
/// <summary>
/// The rates and the share percentage are kept beside the resulting destination and sender values,
/// and nothing here derives one from the other.
/// </summary>
public class NotaFiscalItemTributoIcmsUfDestino
    {
        public double BaseCalculo { get; set; }
        public double ValorIcmsUfDestino { get; set; }
        public double ValorIcmsUfRemetente { get; set; }
        public double ValorFcpUfDestino { get; set; }
        public double AliquotaIcmsInterestadual { get; set; }
        public double AliquotaInternaIcmsUfDestino { get; set; }
        public double AliquotaFcpUfDestino { get; set; }
        public double PercentualPartilhaIcmsUfDestino { get; set; }
    }
/// <summary>
/// CST and the legal framing code are optional strings, and all amounts are doubles.
/// </summary>
public class NotaFiscalItemTributoIpi
    {
        public string? Cst { get; set; }
        public string? CodigoEnquadramentoLegal { get; set; }
        public double BaseCalculo { get; set; }
        public double ValorIsentas { get; set; }
        public double ValorOutras { get; set; }
        public double PercentualReducaoBaseCalculo { get; set; }
        public double Aliquota { get; set; }
        public double ValorIpiUnitario { get; set; }
        public double Valor { get; set; }
    }
/// <summary>
/// Pis and Cofins in NotaFiscalItemTributos share this type, so a field added here appears on both
/// taxes.
/// </summary>
public class NotaFiscalItemTributoPisCofins
    {
        public string? Cst { get; set; }
        public double BaseCalculo { get; set; }
        public double PercentualReducaoBaseCalculo { get; set; }
        public double FatorIncidencia { get; set; }
        public double Valor { get; set; }
    }
/// <summary>
/// PisSt and CofinsSt share this type in the same way.
/// </summary>
public class NotaFiscalItemTributoPisCofinsSt
    {
        public double BaseCalculo { get; set; }
        public double FatorIncidencia { get; set; }
        public double Valor { get; set; }
    }
/// <summary>
/// Each tax slot is nullable, so an item may carry only some of these taxes.
/// </summary>
public class NotaFiscalItemTributos
    {
        public NotaFiscalItemTributoIcms? Icms { get; set; }
        public NotaFiscalItemTributoIcmsSt? IcmsSt { get; set; }
        public NotaFiscalItemTributoIcmsUfDestino? IcmsUfDestino { get; set; }
        public NotaFiscalItemTributoIpi? Ipi { get; set; }
        public NotaFiscalItemTributoPisCofins? Pis { get; set; }
        public NotaFiscalItemTributoPisCofinsSt? PisSt { get; set; }
        public NotaFiscalItemTributoPisCofins? Cofins { get; set; }
        public NotaFiscalItemTributoPisCofinsSt? CofinsSt { get; set; }
        public NotaFiscalItemTributoDevolvido? TributoDevolvido { get; set; }
    }
public class NotaFiscalLocalEmbarque
    {
        public string? UfEmbarque { get; set; }
        public string? LocalEmbarque { get; set; }
        public string? LocalDespacho { get; set; }
    }
public class NotaFiscalLocalEntrega
    {
        public Enums.TipoPessoa TipoPessoa { get; set; }
        public string? CpfCnpj { get; set; }
        public string? InscricaoEstadual { get; set; }
        public string? Nome { get; set; }
        public string? Cep { get; set; }
        public string? Logradouro { get; set; }
        /// <summary>
        /// SemNumero sits beside the Numero string, and nothing here clears Numero when SemNumero
        /// is true.
        /// </summary>
        public bool SemNumero { get; set; }
        public string? Numero { get; set; }
        public string? Complemento { get; set; }
        public string? Bairro { get; set; }
        /// <summary>
        /// Ddd is nullable but Telefone is not, so an unset phone reads as 0 while an unset area
        /// code stays null.
        /// </summary>
        public int? Ddd { get; set; }
        public int Telefone { get; set; }
        public string? IdMunicipio { get; set; }
        public string? Email { get; set; }
        public string? Observacoes { get; set; }
    }
/// <summary>
/// The top-level note, built on Core.WKBaseParaDadosRalviRia. Every nested section and list can be
/// null, so code that walks it has to check each level.
/// </summary>
public class NotaFiscalModel : Core.WKBaseParaDadosRalviRia
    {
        /// <summary>
        /// Non-nullable enums such as TipoGravacao, Tipo and Finalidade carry their zero value when
        /// not set.
        /// </summary>
        public Enums.TipoGravacaoNf TipoGravacao { get; set; }
        public string? Chave { get; set; }
        public string? OrigemNF { get; set; }
        public List<NotaFiscalPedido>? Pedidos { get; set; }
        public string? IdFilial { get; set; }
        public Enums.TipoNf Tipo { get; set; }
        public Enums.TipoFinalidadeNf Finalidade { get; set; }
        public Enums.TipoFinalidadeNfNormalComplemento FinalidadeNfNormalComplemento { get; set; }
        public Enums.TipoFinalidadeNfAjusteComplemento FinalidadeNfAjusteComplemento { get; set; }
        public string? Serie { get; set; }
        /// <summary>
        /// Numero is a signed int here, while the filter bounds it with uint values, so a negative
        /// number stored here cannot fall inside any filter range.
        /// </summary>
        public int Numero { get; set; }
        public string? IdDocumento { get; set; }
        public string? Leiaute { get; set; }
        /// <summary>
        /// Emission and entry/exit are full DateTime values with a time part, while the filter
        /// bounds are DateOnly.
        /// </summary>
        public DateTime DataEmissao { get; set; }
        public DateTime DataEntradaSaida { get; set; }
        public Enums.TipoIndicadorPresencaCompradorNf IndicadorPresencaComprador { get; set; }
        public string? IdClienteFornecedor { get; set; }
        /// <summary>
        /// Unlike the other indicators, ConsumidorFinal is nullable, so "not informed" can be told
        /// apart from the enum's zero value.
        /// </summary>
        public Enums.TipoIndicadorConsumidorFinalNf? ConsumidorFinal { get; set; }
        public NotaFiscalLocalEntrega? LocalEntrega { get; set; }
        public NotaFiscalLocalEmbarque? LocalEmbarque { get; set; }
        public List<NotaFiscalVendedorRepresentante>? Vendedores { get; set; }
        public List<NotaFiscalVendedorRepresentante>? Representantes { get; set; }
        public string? IdOperacaoComercial { get; set; }
        public string? IdNaturezaOperacaoProduto { get; set; }
        public string? IdNaturezaOperacaoServico { get; set; }
        public string? IdClassificacao { get; set; }
        public global::Radar.API.Model.Dados.HistoricoMovimento.HistoricoMovimentoModel? Historico { get; set; }
        public NotaFiscalIntermediador? Intermediador { get; set; }
        public List<NotaFiscalItem>? Itens { get; set; }
        public NotaFiscalFaturamento? Faturamento { get; set; }
        public NotaFiscalTotal? Total { get; set; }
        public NotaFiscalTransporte? Transporte { get; set; }
        public NotaFiscalFreteTransportadorAutonomo? FreteTransportadorAutonomo { get; set; }
        public NotaFiscalVolume? Volume { get; set; }
        public NotaFiscalComplemento? Complemento { get; set; }
        public NotaFiscalNfe? Nfe { get; set; }
        public NotaFiscalNfse? Nfse { get; set; }
        /// <summary>
        /// This has the same name and type as NotaFiscalItem.ItemNfReferida, but the two are
        /// separate values and nothing here keeps them in step.
        /// </summary>
        public uint ItemNfReferida { get; set; }
        public List<NotaFiscalReferida>? NfsReferidas { get; set; }
        /// <summary>
        /// TipoRateio defaults to the enum's zero value, and the Rateios list below sits beside the
        /// per-item Rateios lists of the same type.
        /// </summary>
        public Enums.TipoRateioNf TipoRateio { get; set; }
        public List<NotaFiscalRateio>? Rateios { get; set; }
        public NotaFiscalInformacoesExtras? InformacoesExtras { get; set; }
    }
