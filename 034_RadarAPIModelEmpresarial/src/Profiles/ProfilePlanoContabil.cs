/*
 * Declares the chart-of-accounts maps: read and filter conversions for PlanoContabilModel, plus
 * the Tipo and characteristics types it uses.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.PlanoContabil;
using Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfilePlanoContabil : WKProfile
{
    public ProfilePlanoContabil()
    {
        // ReverseMap adds the opposite direction, so each of these Tipo pairs converts both ways
        // with one call.
        CreateMap<TipoPlanoContabilFiltro, TipoPlanoContabilFiltroDto>().ReverseMap();
        CreateMap<TipoPlanoContabil, TipoPlanoContabilDto>().ReverseMap();

        // Flag pairs go through the inherited CreateFlagEnumMap instead of CreateMap, and the
        // filter variant of the characteristics gets its own pair.
        CreateFlagEnumMap<CaracteristicasPlanoContabilDto, CaracteristicasPlanoContabil>();
        CreateFlagEnumMap<CaracteristicasPlanoContabilFiltroDto, CaracteristicasPlanoContabilFiltro>();

        // Model to Dto
        CreateMap<PlanoContabilModel, ReadPlanoContabilDto>();
        CreateMap<PlanoContabilFiltroDto, PlanoContabilFiltro>();
    }
}
