/*
 * Maps payment conditions, and their installments through ParcelaCondicaoPagamento, out to read
 * DTOs, and maps the filter DTO in to CondicaoPagamentoFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CondicaoPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileCondicaoPagamento : WKProfile
{
    public ProfileCondicaoPagamento()
    {
        // The module enum goes through the inherited CreateFlagEnumMap instead of plain CreateMap.
        CreateFlagEnumMap<ModuloCondicaoPagamentoDto, ModuloCondicaoPagamento>();
        CreateMap<ParcelaCondicaoPagamento, ReadParcelaCondicaoPagamentoDto>();
        CreateMap<CondicaoPagamentoModel, ReadCondicaoPagamentoDto>();
        CreateMap<CondicaoPagamentoFiltroDto, CondicaoPagamentoFiltro>();
    }
}
