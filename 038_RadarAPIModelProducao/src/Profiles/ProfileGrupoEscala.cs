/*
 * Maps the schedule group model to its read DTO and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.GrupoEscala;
using Radar.API.Model.Producao.Dtos.V1.GrupoEscala;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileGrupoEscala : WKProfile
{
    public ProfileGrupoEscala()
    {
        // Read
        this.CreateMap<GrupoEscalaModel, ReadGrupoEscalaDto>();
        this.CreateMap<GrupoEscalaFiltroDto, GrupoEscalaFiltro>();
    }
}
