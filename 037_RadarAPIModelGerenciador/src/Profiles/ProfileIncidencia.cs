/*
 * Registers output mappings from incidences and their items to response DTOs, plus the filter DTO
 * to IncidenciaFiltro. No create DTO is mapped.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

public class ProfileIncidencia : WKProfile
{
    public ProfileIncidencia()
    {
        // AutoMapper uses this item map for any ItemIncidencia members inside IncidenciaModel.
        CreateMap<Dados.Incidencia.ItemIncidencia, Dtos.V1.Incidencia.ReadItemIncidenciaDto>();

        CreateMap<Dados.Incidencia.IncidenciaModel, Dtos.V1.Incidencia.ReadIncidenciaDto>();

        CreateMap<Dtos.V1.Incidencia.IncidenciaFiltroDto, Dados.Incidencia.IncidenciaFiltro>();
    }
}
