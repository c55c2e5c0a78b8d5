/*
 * Maps the production order type model to its read DTO and the incoming filter DTO to the domain
 * filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.TipoOrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileTipoOrdemProducao : WKProfile
{
    public ProfileTipoOrdemProducao()
    {
        // Read
        this.CreateMap<TipoOrdemProducaoModel, ReadTipoOrdemProducaoDto>();
        this.CreateMap<TipoOrdemProducaoFiltroDto, TipoOrdemProducaoFiltro>();
    }
}
