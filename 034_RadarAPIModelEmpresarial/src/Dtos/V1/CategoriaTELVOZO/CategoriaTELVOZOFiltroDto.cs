using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO;

public record CategoriaTELVOZOFiltroDto : FiltroDtoBase
{
    public GrupoCategoriaTELVOZOFiltroDto Grupo { get; set; }
    /// <summary>
    /// Codigo (9) and Descricao (64) repeat the limits in ReadCategoriaTELVOZODto, so change both
    /// together.
    /// </summary>
    [MaxLength(9)]
    public string Codigo { get; set; }
    [MaxLength(64)]
    public string Descricao { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }
}
