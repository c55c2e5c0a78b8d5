/*
 * Maps the production operation kind enum in both directions, the operation model to its read DTO,
 * and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.OperacaoProducao;
using Radar.API.Model.Producao.Dtos.V1.OperacaoProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileOperacaoProducao : WKProfile
{
    public ProfileOperacaoProducao()
    {
        this.CreateMap<TipoOperacaoProducao, TipoOperacaoProducaoDto>()
            .ReverseMap();

        // Read
        this.CreateMap<OperacaoProducaoModel, ReadOperacaoProducaoDto>();
        this.CreateMap<OperacaoProducaoFiltroDto, OperacaoProducaoFiltro>();
    }
}
