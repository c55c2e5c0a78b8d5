/*
 * Maps the process model to its read DTO and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.Processo;
using Radar.API.Model.Producao.Dtos.V1.Processo;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileProcesso : WKProfile
{
    public ProfileProcesso()
    {
        // Read
        this.CreateMap<ProcessoModel, ReadProcessoDto>();
        this.CreateMap<ProcessoFiltroDto, ProcessoFiltro>();
    }
}
