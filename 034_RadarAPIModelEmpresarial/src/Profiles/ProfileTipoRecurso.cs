/*
 * Maps TipoRecursoModel to its read DTO and the filter DTO to TipoRecursoFiltro. TipoTipoRecurso
 * converts both ways through ReverseMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TipoRecurso;
using Radar.API.Model.Empresarial.Dtos.V1.TipoRecurso;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileTipoRecurso : WKProfile
{
    public ProfileTipoRecurso()
    {
        CreateMap<TipoTipoRecurso, TipoTipoRecursoDto>().ReverseMap();

        // Model to Dto
        CreateMap<TipoRecursoModel, ReadTipoRecursoDto>();
        CreateMap<TipoRecursoFiltroDto, TipoRecursoFiltro>();
    }
}
