/*
 * Models a complete purchase entry record as a set of ordered data members: header identifiers and
 * dates first, then nested parts for referenced documents, items, energy, communication, totals,
 * transport, complement, payment condition, and origin and destination municipalities. Nested
 * parts marked nullable may be absent. Date, enum and numeric members always carry a value and
 * fall back to their defaults when not set.
 */
using System.Runtime.Serialization;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// This is a class, unlike the nested records, so two instances compare by reference unless
/// WKBaseParaDadosRalviRia overrides equality. Absent numeric members default to 0.
/// </summary>
public class RegistroEntradaModel : WKBaseParaDadosRalviRia
{
    [DataMember(Order = 1)] public string? Chave { get; set; }
    [DataMember(Order = 2)] public string? IdFilial { get; set; }
    [DataMember(Order = 3)] public bool Propria { get; set; }
    [DataMember(Order = 4)] public TipoSituacao Situacao { get; set; }
    [DataMember(Order = 5)] public TipoIndicadorNF IndicadorNf { get; set; }
    [DataMember(Order = 6)] public TipoFinalidade Finalidade { get; set; }
    [DataMember(Order = 7)] public string? ChaveAcesso { get; set; }
    [DataMember(Order = 8)] public string? NumeroDocumento { get; set; }
    [DataMember(Order = 9)] public string? IdDocumento { get; set; }
    [DataMember(Order = 10)] public string? IdNaturezaOperacaoProduto { get; set; }
    [DataMember(Order = 11)] public string? IdNaturezaOperacaoServico { get; set; }
    /// <summary>
    /// This is the only member flagged IsRequired. DateOnly is a value type, so an unset
    /// DataEntrada reads as DateOnly.MinValue rather than null, and the property alone cannot show
    /// whether a date was given.
    /// </summary>
    [DataMember(Order = 12, IsRequired = true)] public DateOnly DataEntrada { get; set; }
    [DataMember(Order = 13)] public DateOnly DataEmissao { get; set; }
    /// <summary>
    /// This member is not nullable, so when it is not assigned it reads as the default DateOnly
    /// value, the same as an unset DataEmissao.
    /// </summary>
    [DataMember(Order = 14)] public DateOnly DataEscrituracaoExtemporanea { get; set; }
    [DataMember(Order = 15)] public string? IdFornecedorCliente { get; set; }
    [DataMember(Order = 16)] public string? IdPreRegistro { get; set; }
    [DataMember(Order = 17)] public string? CodigoNfse { get; set; }
    [DataMember(Order = 18)] public string? IdContrato { get; set; }
    [DataMember(Order = 19)] public string? IdRecebimentoProdutos { get; set; }
    [DataMember(Order = 20)] public string? IdClassificacao { get; set; }
    [DataMember(Order = 21)] public string? IdGerencial { get; set; }
    [DataMember(Order = 22)] public HistoricoMovimentoModel Historico { get; set; }
    /// <summary>
    /// An unassigned document number reads as 0, because this is an int member.
    /// </summary>
    [DataMember(Order = 23)] public int NumeroDocumentoContabil { get; set; }
    [DataMember(Order = 24)] public string? IdLocalEstocagem { get; set; }
    [DataMember(Order = 25)] public string? IdPossuidorProprietario { get; set; }
    [DataMember(Order = 26)] public string? IdRequisitante { get; set; }
    [DataMember(Order = 27)] public string? IdDepartamento { get; set; }
    [DataMember(Order = 28)] public string? IdComprador { get; set; }
    [DataMember(Order = 29)] public double ConsumoFaturado { get; set; }
    /// <summary>
    /// Orders 30 to 37 hold nested parts that are all declared nullable, so any of them may be null
    /// on an instance and must be checked before use.
    /// </summary>
    [DataMember(Order = 30)] public List<RegistroEntradaDocumentoReferenciado>? DocumentosReferenciados { get; set; }
    [DataMember(Order = 31)] public List<RegistroEntradaItem>? Itens { get; set; }
    [DataMember(Order = 32)] public RegistroEntradaEnergia? Energia { get; set; }
    [DataMember(Order = 33)] public RegistroEntradaComunicacao? Comunicacao { get; set; }
    [DataMember(Order = 34)] public RegistroEntradaTotal? Total { get; set; }
    [DataMember(Order = 35)] public RegistroEntradaTransporte? Transporte { get; set; }
    [DataMember(Order = 36)] public RegistroEntradaComplemento? Complemento { get; set; }
    [DataMember(Order = 37)] public RegistroEntradaCondicaoPagamento? CondicaoPagamento { get; set; }
    /// <summary>
    /// Origem and Destino share the RegistroEntradaMunicipio record type. Comparing them with ==
    /// therefore checks IdUf and IdMunicipio by value, for example to tell whether both point to
    /// the same municipality.
    /// </summary>
    [DataMember(Order = 38)] public RegistroEntradaMunicipio Origem { get; set; }
    [DataMember(Order = 39)] public RegistroEntradaMunicipio Destino { get; set; }
    [DataMember(Order = 40)] public TipoIntegrado Integrado { get; set; }
}
