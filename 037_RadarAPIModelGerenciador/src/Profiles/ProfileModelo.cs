/*
 * Registers the Modelo mappings: the model to its read DTO for output, the filter DTO to
 * ModeloFiltro for queries, and the create DTO to the model.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileModelo : WKProfile
{
    public ProfileModelo()
    {
        CreateMap<Dados.Modelo.ModeloModel, Dtos.V1.Modelo.ReadModeloDto>();

        CreateMap<Dtos.V1.Modelo.ModeloFiltroDto, Dados.Modelo.ModeloFiltro>();

        CreateMap<Dtos.V1.Modelo.CreateModeloDto, Dados.Modelo.ModeloModel>();
    }
}
