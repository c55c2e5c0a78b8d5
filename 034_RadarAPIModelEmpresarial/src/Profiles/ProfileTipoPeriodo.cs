/*
 * Declares the period-type maps: a module flag pair through CreateFlagEnumMap, a two-way
 * increment-type pair through ReverseMap, the read map for the model, and the filter map.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TipoPeriodo;
using Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileTipoPeriodo : WKProfile
{
    public ProfileTipoPeriodo()
    {
        // Enum
        CreateFlagEnumMap<ModuloTipoPeriodoDto, ModuloTipoPeriodo>();

        CreateMap<TipoIncrementoTipoPeriodo, TipoIncrementoTipoPeriodoDto>().ReverseMap();

        // Model to Dto
        CreateMap<TipoPeriodoModel, ReadTipoPeriodoDto>();
        CreateMap<TipoPeriodoFiltroDto, TipoPeriodoFiltro>();
    }
}
