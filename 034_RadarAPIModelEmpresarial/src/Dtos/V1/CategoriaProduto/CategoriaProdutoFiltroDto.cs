/*
 * Holds product category search criteria on top of FiltroDtoBase; Codigo and Descricao are
 * nullable, so a filter can leave them unset, and MaxLength caps their lengths.
 */
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto;

public record CategoriaProdutoFiltroDto : FiltroDtoBase
{
    public GrupoCategoriaProdutoFiltroDto Grupo { get; set; }

    [MaxLength(9)]
    public string? Codigo { get; set; }

    [MaxLength(64)]
    public string? Descricao { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
