/*
 * Configures AutoMapper for product tests: the quality evaluation enum in both directions, the
 * test model and its products to read DTOs, and the filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.EnsaioProduto;
using Radar.API.Model.Producao.Dtos.V1.EnsaioProduto;
using Radar.API.Model.Producao.Dtos.V1.EnsaioProduto.Read;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileEnsaioProduto : WKProfile
{
    public ProfileEnsaioProduto()
    {
        // TipoSituacaoEnsaioProduto is mapped both ways in ProfileDesenvolvimentoProduto.
        this.CreateMap<TipoAvaliacaoQualidadeEnsaioProduto, TipoAvaliacaoQualidadeEnsaioProdutoDto>()
            .ReverseMap();

        // Read
        this.CreateMap<EnsaioProdutoModel, ReadEnsaioProdutoDto>();
        this.CreateMap<ProdutoEnsaioProduto, ReadProdutoEnsaioProdutoDto>();
        // Filters map in one direction only, from the incoming DTO.
        this.CreateMap<EnsaioProdutoFiltroDto, EnsaioProdutoFiltro>();
    }
}
