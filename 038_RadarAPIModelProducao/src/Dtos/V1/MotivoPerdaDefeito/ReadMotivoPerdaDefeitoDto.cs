/*
 * Read record for a loss or defect reason, linked to a single group and to a list of process ids.
 */
using System.Collections.Generic;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.MotivoPerdaDefeito;

public record ReadMotivoPerdaDefeitoDto: ReadDtoBase
{
    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public string IdGrupo { get; set; }
    public List<string> IdsProcesso { get; set; }
    public bool Inativo { get; set; }
    public TipoEspeciePerdaDefeitoDto Especie { get; set; }
}
