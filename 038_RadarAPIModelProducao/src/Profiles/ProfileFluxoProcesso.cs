/*
 * Maps the process flow model to its read DTO and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.FluxoProcesso;
using Radar.API.Model.Producao.Dtos.V1.FluxoProcesso;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileFluxoProcesso : WKProfile
{
    public ProfileFluxoProcesso()
    {
        // Read
        this.CreateMap<FluxoProcessoModel, ReadFluxoProcessoDto>();
        this.CreateMap<FluxoProcessoFiltroDto, FluxoProcessoFiltro>();
    }
}
