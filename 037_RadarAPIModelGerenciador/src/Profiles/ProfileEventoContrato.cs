/*
 * Registers read and filter mappings for contract events, plus conversions for two origin enums.
 * No create DTO is mapped here, so events are only converted outward and into query filters.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileEventoContrato : WKProfile
{
    public ProfileEventoContrato()
    {
        CreateFlagEnumMap<Dtos.V1.Enums.OrigemEventoDto, Dados.Enums.OrigemEvento>();

        // The filter enum is a separate type from OrigemEventoDto, so it needs its own registered
        // conversion.
        CreateFlagEnumMap<Dtos.V1.Enums.OrigemEventoFiltroDto, Dados.Enums.OrigemEventoFiltro>();

        CreateMap<Dados.Contrato.Eventos.EventoContratoModel, Dtos.V1.Contrato.Eventos.ReadEventoContratoDto>();

        CreateMap<Dtos.V1.Contrato.Eventos.EventoContratoFiltroDto, Dados.Contrato.Eventos.EventoContratoFiltro>();
    }
}
