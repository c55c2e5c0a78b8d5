/*
 * Maps the production project situation enum in both directions, the project model to its read
 * DTO, and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.ProjetoProducao;
using Radar.API.Model.Producao.Dtos.V1.ProjetoProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileProjetoProducao : WKProfile
{
    public ProfileProjetoProducao()
    {
        this.CreateMap<TipoSituacaoProjetoProducao, TipoSituacaoProjetoProducaoDto>()
            .ReverseMap();

        // Read
        this.CreateMap<ProjetoProducaoModel, ReadProjetoProducaoDto>();
        this.CreateMap<ProjetoProducaoFiltroDto, ProjetoProducaoFiltro>();
    }
}
