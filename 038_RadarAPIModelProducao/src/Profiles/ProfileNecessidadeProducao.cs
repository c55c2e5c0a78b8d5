/*
 * Maps the production need origin and situation enums in both directions, adds flag-enum maps from
 * the DTO enums for filtering, and maps the need model to its read DTO and the filter DTO inward.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.NecessidadeProducao;
using Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileNecessidadeProducao : WKProfile
{
    public ProfileNecessidadeProducao()
    {
        this.CreateMap<TipoSituacaoNecessidadeProducao, TipoSituacaoNecessidadeProducaoDto>()
            .ReverseMap();
        this.CreateMap<TipoOrigemNecessidadeProducao, TipoOrigemNecessidadeProducaoDto>()
            .ReverseMap();

        // The filter takes several origins and situations as arrays and joins them into the flags.
        this.CreateMapToFlagEnum<TipoOrigemNecessidadeProducaoDto, TipoOrigemNecessidadeProducao>();
        this.CreateMapToFlagEnum<TipoSituacaoNecessidadeProducaoDto, TipoSituacaoNecessidadeProducao>();

        // Read
        this.CreateMap<NecessidadeProducaoModel, ReadNecessidadeProducaoDto>();
        // The filter's origin and situation members convert through the flag-enum maps registered
        // above.
        this.CreateMap<NecessidadeProducaoFiltroDto, NecessidadeProducaoFiltro>();
    }
}
