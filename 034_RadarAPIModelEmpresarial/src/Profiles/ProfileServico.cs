/*
 * Declares the service maps: ServicoModel and ServicoComplementoModel go to read DTOs, and the
 * filter DTO goes to ServicoFiltro. The service-type flags use the inherited CreateFlagEnumMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Servico;
using Radar.API.Model.Empresarial.Dtos.V1.Servico;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfileServico : WKProfile
{
    public ProfileServico()
    {
        // Enum
        CreateFlagEnumMap<ServicoTipoDto, ServicoTipo>();

        // Model to Dto
        CreateMap<ServicoModel, ReadServicoDto>();
        CreateMap<ServicoFiltroDto, ServicoFiltro>();
        CreateMap<ServicoComplementoModel, ReadServicoComplementoDto>();
    }
}
