/*
 * A filter record built on the base filter record. It holds a period, optional arrays of products
 * and ids, three optional single ids, and a pending-integration flag.
 */
using System;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

public record ApontamentoEfetuadoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Both period bounds are non-nullable, so an unset bound is DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime InicioPeriodo { get; set; }
    public DateTime FinalPeriodo { get; set; }
    public ProdutoServicoDto[]? Produtos { get; set; }
    public string[]? IdsFilial { get; set; }
    public string[]? IdsHorario { get; set; }
    public string[]? IdsTipoOP { get; set; }
    public string[]? IdsFluxo { get; set; }
    public string[]? IdsProcesso { get; set; }
    public string[]? IdsOperacao { get; set; }
    public string? IdInfoSuplementar1 { get; set; }
    public string? IdInfoSuplementar2 { get; set; }
    public string? IdInfoSuplementar3 { get; set; }
    public bool IntegracaoPendente { get; set; }
}
