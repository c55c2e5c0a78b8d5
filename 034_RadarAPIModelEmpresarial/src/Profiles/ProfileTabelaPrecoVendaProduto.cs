/*
 * Converts TabelaPrecoVendaProdutoModel to its read DTO for output and the request filter DTO to
 * TabelaPrecoVendaProdutoFiltro for queries.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaProduto;
using Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaProduto;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfileTabelaPrecoVendaProduto : WKProfile
{
    public ProfileTabelaPrecoVendaProduto()
    {
        // Model to Dto
        CreateMap<TabelaPrecoVendaProdutoModel, ReadTabelaPrecoVendaProdutoDto>();
        CreateMap<TabelaPrecoVendaProdutoFiltroDto, TabelaPrecoVendaProdutoFiltro>();
    }
}
