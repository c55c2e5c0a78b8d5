/*
 * Holds the criteria for filtering loss and defect reasons, adding a code, process ids, a status
 * and a kind to the shared filter base.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.MotivoPerdaDefeito;

public record MotivoPerdaDefeitoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// DataAnnotations validation rejects a code longer than ten characters; a null code passes.
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }

    public List<string>? IdsProcesso { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }

    public TipoEspeciePerdaDefeitoDto Especie { get; set; }
}
