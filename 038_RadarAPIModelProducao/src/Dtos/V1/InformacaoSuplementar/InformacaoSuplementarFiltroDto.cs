/*
 * Supplementary information filter record; validation limits the code to 9 characters and the
 * description to 64, the same limits the read record uses.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.InformacaoSuplementar;

public record InformacaoSuplementarFiltroDto : FiltroDtoBase
{
    [MaxLength(9)]
    public string Codigo { get; set; }
    [MaxLength(64)]
    public string Descricao { get; set; }
    public TipoGrupoInformacaoSuplementarDto Grupo { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }
}
