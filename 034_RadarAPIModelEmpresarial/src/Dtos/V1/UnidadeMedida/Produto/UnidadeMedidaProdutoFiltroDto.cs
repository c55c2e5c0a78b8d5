/*
 * Filter record for product units of measure that extends FiltroDtoBase.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Produto;
public record UnidadeMedidaProdutoFiltroDto : FiltroDtoBase
{
    #region Propriedades

    /// <summary>
    /// Nullable, so a filter may leave the abbreviation unset.
    /// </summary>
    [MaxLength(10)]
    public string? Abreviatura { get; set; }

    #endregion Propriedades
}
