using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.FluxoProcesso;

/// <summary>
/// FiltroDto para busca da tabela de Fluxo Processo.
/// </summary>
public record FluxoProcessoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código do Fluxo Processo
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Id do tipo da Ordem de produção
    /// </summary>
    public string? IdTipoOrdemProducao { get; set; }

    /// <summary>
    /// Flag de situação
    /// </summary>
    public Model.Dtos.V1.Filtro.FiltroAtivoInativoDto Situacao { get; set; }
}
