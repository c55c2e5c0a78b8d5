/*
 * Read record for one supplementary information entry, whose code and description carry the same
 * length limits as its filter record.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.InformacaoSuplementar;

public record ReadInformacaoSuplementarDto : ReadDtoBase
{
    [MaxLength(9)]
    public string Codigo { get; set; }
    [MaxLength(64)]
    public string Descricao { get; set; }
    public TipoInformacaoSuplementarDto Tipo { get; set; }
    public bool Inativo { get; set; }
}
