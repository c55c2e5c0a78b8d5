/*
 * Maps RecursoModel to its read DTO and the incoming filter DTO to RecursoFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Recurso;
using Radar.API.Model.Empresarial.Dtos.V1.Recurso;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileRecurso : WKProfile
{
    public ProfileRecurso()
    {
        // Model to Dto
        CreateMap<RecursoModel, ReadRecursoDto>();
        CreateMap<RecursoFiltroDto, RecursoFiltro>();
    }
}
