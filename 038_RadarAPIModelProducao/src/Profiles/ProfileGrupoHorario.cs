/*
 * Maps the time group model to its read DTO and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.GrupoHorario;
using Radar.API.Model.Producao.Dtos.V1.GrupoHorario;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileGrupoHorario : WKProfile
{
    public ProfileGrupoHorario()
    {
        // Read
        this.CreateMap<GrupoHorarioModel, ReadGrupoHorarioDto>();
        this.CreateMap<GrupoHorarioFiltroDto, GrupoHorarioFiltro>();
    }
}
