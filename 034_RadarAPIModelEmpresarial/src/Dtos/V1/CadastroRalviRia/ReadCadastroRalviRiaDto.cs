/*
 * Read view of a CadastroRalviRia record on top of ReadDtoBase: its process type, its field
 * definitions in Campos and an inactive flag.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.RalviRia;
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dtos.V1.CadastroRalviRia;

public record ReadCadastroRalviRiaDto : ReadDtoBase
{
    public TipoProcessoDto Processo { get; set; }
    public List<ReadCampoCadastroRalviRiaDto> Campos { get; set; }
    public bool Inativo { get; set; }
}
