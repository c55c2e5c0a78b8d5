/*
 * Filter record built on FiltroDtoBase. Nome and Apelido keep the same MaxLength caps as
 * ReadUsuarioDto, while Supervisor and Situacao use dedicated filter types in place of the read
 * record's booleans.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.Usuario.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Usuario;

public record UsuarioFiltroDto : FiltroDtoBase
{
    [MaxLength(39)]
    public string Nome { get; set; }

    [MaxLength(64)]
    public string Apelido { get; set; }
        
    public FiltroSupervisorDto Supervisor { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }
}
