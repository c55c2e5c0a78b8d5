/*
 * Search filter for receivable titles: a payer id, a date range whose meaning depends on TipoData,
 * a document number, a value range and a set of accepted situations.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public record TituloContasReceberFiltroDto : FiltroDtoBase
{
    public string IdSacado { get; set; }
    /// <summary>
    /// Non-nullable dates default to DateOnly.MinValue when omitted.
    /// </summary>
    public DateOnly DataInicial { get; set; }
    public DateOnly DataFinal { get; set; }
    public DateOnly DataUltimaAlteracao { get; set; }
    [MaxLength(60)]
    public string NumeroDocumento { get; set; }
    [NumeroPositivo]
    public double ValorInicial { get; set; }
    [NumeroPositivo]
    public double ValorFinal { get; set; }
    public SituacaoDto[] Situacao { get; set; }
    public TipoDataDto TipoData { get; set; }
}
