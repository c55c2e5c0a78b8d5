/*
 * Optional filter criteria for marcas; MaxLength passes a null Codigo or Nome and checks length
 * only when set.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Marca;

public record MarcaFiltroDto : FiltroDtoBase
{
    [MaxLength(60)]
    public string? Codigo { get; set; }


    [MaxLength(200)]
    public string? Nome { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
