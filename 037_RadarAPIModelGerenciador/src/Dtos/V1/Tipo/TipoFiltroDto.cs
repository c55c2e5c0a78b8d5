/*
 * Holds the query criteria for listing Tipo records, which ProfileTipo maps onto TipoFiltro.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Tipo;

public record TipoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Only the two text fields carry limits: 60 characters for Codigo and 200 for Nome.
    /// </summary>
    [MaxLength(60)]
    public string? Codigo { get; set; }

    [MaxLength(200)]
    public string? Nome { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
