/*
 * Declares the output maps for PortadorModel and PortadorOcorrencia, which each get their own read
 * DTO, plus the input map from filter DTO to filter type.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Portador;
using Radar.API.Model.Empresarial.Dtos.V1.Portador;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfilePortador : WKProfile
{
    public ProfilePortador()
    {
        // Model to Dto
        CreateMap<PortadorOcorrencia, ReadPortadorOcorrenciaDto>();
        CreateMap<PortadorModel, ReadPortadorDto>();
        CreateMap<PortadorFiltroDto, PortadorFiltro>();
    }
}
