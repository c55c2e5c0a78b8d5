/*
 * Record of filter criteria built on FiltroDtoBase, adding two optional string identifiers, a pair
 * of DateOnly bounds and a TipoDataDto selector.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using System;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasReceber;

public record BaixaContasReceberFiltroDto : FiltroDtoBase
{
    public string? IdSacado { get; set; }
    public string? IdTitulo { get; set; }
    /// <summary>
    /// DateOnly is a value type, so a bound the caller leaves unset defaults to DateOnly.MinValue
    /// rather than null.
    /// </summary>
    public DateOnly DataInicial { get; set; }
    public DateOnly DataFinal { get; set; }
    public TipoDataDto TipoData { get; set; }
}
