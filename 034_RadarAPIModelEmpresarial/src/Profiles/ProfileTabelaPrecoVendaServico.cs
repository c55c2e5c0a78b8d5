/*
 * Converts TabelaPrecoVendaServicoModel to its read DTO for output and the request filter DTO to
 * TabelaPrecoVendaServicoFiltro for queries.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaServico;
using Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaServico;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfileTabelaPrecoVendaServico : WKProfile
{
    public ProfileTabelaPrecoVendaServico()
    {
        // Model to Dto
        CreateMap<TabelaPrecoVendaServicoModel, ReadTabelaPrecoVendaServicoDto>();
        CreateMap<TabelaPrecoVendaServicoFiltroDto, TabelaPrecoVendaServicoFiltro>();
    }
}
