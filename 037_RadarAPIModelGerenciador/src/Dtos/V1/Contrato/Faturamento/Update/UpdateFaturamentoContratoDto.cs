/*
 * Update payload for a contract's billing settings: year type, billing period range, due-date
 * rule, service and product discounts, scheduled discounts, payment, tax and series identifiers,
 * suspension and classifications. Every value-type property is nullable, and nullable annotations
 * are disabled for reference properties, so a request can leave any field unset. Constraints sit
 * in attributes: DataAnnotations length limits, and currency and positivity checks from the
 * project's validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;

#nullable disable

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;

public record UpdateFaturamentoContratoDto
{
    public TipoAnoDto? TipoAno { get; set; }
    public bool? FaturamentoParcial { get; set; }
    public DateOnly? DataCompetenciaFaturamentoInicial { get; set; }
    public DateOnly? DataCompetenciaFaturamentoFinal { get; set; }
    public DateOnly? DataFaturamento { get; set; }
    public TipoVencimentoDto? TipoVencimento { get; set; }
    public DateOnly? DataVencimentoFaturamento { get; set; }
    public int? DiasVencimentoFaturamento { get; set; }
    public TipoDescontoDto? TipoDescontoServico { get; set; }
    /// <summary>
    /// Checked by the project's currency-size and positive-number attributes; the same pair guards
    /// ValorDescontoProduto below.
    /// </summary>
    [TamanhoCurrencyV4(14,2), NumeroPositivo]
    public double? ValorDescontoServico { get; set; }
    public TipoDescontoDto? TipoDescontoProduto { get; set; }
    [TamanhoCurrencyV4(14,2), NumeroPositivo]
    public double? ValorDescontoProduto { get; set; }
    /// <summary>
    /// A list of nested scheduled-discount items, which stays null when the request omits it.
    /// </summary>
    public List<UpdateDescontoProgramadoFaturamentoContratoDto> DescontosProgramados { get; set; }
    public string IdSituacaoServico { get; set; }
    public string IdUnidadeMedida { get; set; }
    public string IdFormaPagamento { get; set; }
    public string IdTipoCobranca { get; set; }
    /// <summary>
    /// MaxLength rejects strings over two characters, but a null value passes this check.
    /// </summary>
    [MaxLength(2)]
    public string CodigoTributacaoISS { get; set; }
    public string IdTipoRecolhimento { get; set; }
    [MaxLength(9)]
    public string CodigoServicoRPS { get; set; }
    public string IdSerie { get; set; }
    public bool? CondicaoPagamento { get; set; }
    public string IdCondicaoPagamento { get; set; }
    public UpdateSuspensaoFaturamentoDto SuspensaoFaturamento { get; set; }
    public bool? Faturamento { get; set; }
    public bool? Demonstrativo { get; set; }
    public DateOnly? DataProximoReajuste { get; set; }
    public string IdDocumento { get; set; }
    public List<UpdateClassificacaoDto> Classificacoes { get; set; }
}
