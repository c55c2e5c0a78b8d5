/*
 * Carries the contract search criteria as a mutable record extending FiltroDtoBase, with optional
 * text and id fields, enum selectors and paired start and end dates.
 */
using System;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato;

public record ContratoFiltroDto : FiltroDtoBase
{
    public string? Codigo { get; set; }
    public string? Numero { get; set; }
    /// <summary>
    /// These enum properties are not nullable, so an unset value reads as the enum's zero member.
    /// </summary>
    public TipoContratoDto TipoContrato { get; set; }
    public TipoSituacaoDto SituacaoContrato { get; set; }
    public TipoFiltroRenovacaoDto TipoRenovacao { get; set; }
    /// <summary>
    /// Each date range is a pair of non-nullable DateOnly values, and a bound that is never
    /// assigned stays DateOnly.MinValue.
    /// </summary>
    public DateOnly DataContratoInicial { get; set; }
    public DateOnly DataContratoFinal { get; set; }
    public DateOnly DataAssinaturaInicial { get; set; }
    public DateOnly DataAssinaturaFinal { get; set; }
    public DateOnly DataSituacaoInicial { get; set; }
    public DateOnly DataSituacaoFinal { get; set; }
    public DateOnly DataFaturamentoInicial { get; set; }
    public DateOnly DataFaturamentoFinal { get; set; }
    public string? Descricao { get; set; }
    public string? ContratoOriginal { get; set; }
    public string? IdFilial { get; set; }
    public string? IdIndice { get; set; }
    public string? IdCliente { get; set; }
    public string? IdCliente2 { get; set; }
    public string? IdClassificacao { get; set; }
    public string? IdGerencial { get; set; }
    public string? IdServico { get; set; }
}
