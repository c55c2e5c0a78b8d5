/*
 * Declares the AutoMapper maps for purchase orders: two-way maps between enumeration types and
 * their DTOs, one-way maps from order data to read DTOs, and one-way maps from create and filter
 * DTOs into models. Each part of an order, such as items, installments, allocations, taxes and
 * totals, has its own map. AutoMapper uses that map wherever the type appears as a member of
 * another mapped type.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra;
using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;
using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles;

public class ProfileOrdemCompra : WKProfile
{
    public ProfileOrdemCompra()
    {
        // Tipos de Enumerators
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoFretePorContaOrdemCompra, TipoFretePorContaOrdemCompraDto>().ReverseMap();
        // ReverseMap also registers the DTO-to-enumeration direction, so status values received
        // from callers can be mapped back.
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoSituacaoAtendimentoOrdemCompra, TipoSituacaoAtendimentoOrdemCompraDto>().ReverseMap();
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoSituacaoAutorizacaoOrdemCompra, TipoSituacaoAutorizacaoOrdemCompraDto>().ReverseMap();
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoSituacaoEnvioEmailFornecedorOrdemCompra, TipoSituacaoEnvioEmailFornecedorOrdemCompraDto>().ReverseMap();
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoSituacaoIntegracaoOrdemCompra, TipoSituacaoIntegracaoOrdemCompraDto>().ReverseMap();
        CreateMap<Dados.OrdemCompra.Enumeradores.TipoTributoItemOrdemCompra, TipoTributoItemOrdemCompraDto>().ReverseMap();

        // Leitura
        CreateMap<OrdemCompraModel, ReadOrdemCompraDto>();

         // Unlike its neighbours, this map runs from DTO to domain type, turning a caller's filter
         // into the query filter.
         CreateMap<OrdemCompraFiltroDto, OrdemCompraFiltro>();

        // Read maps for the order parts. A read DTO cannot be mapped back, because none of these
        // uses ReverseMap.
        CreateMap<AutorizacaoOrdemCompra, ReadAutorizacaoOrdemCompraDto>();
        CreateMap<CondicaoPagamentoOrdemCompra, ReadCondicaoPagamentoOrdemCompraDto>();
        CreateMap<EntregaOrdemCompra, ReadEntregaOrdemCompraDto>();
        CreateMap<TransporteOrdemCompra, ReadTransporteOrdemCompraDto>();
        CreateMap<ItemOrdemCompra, ReadItemOrdemCompraDto>();
        CreateMap<RateioGerencialOrdemCompra, ReadRateioGerencialOrdemCompraDto>();
        CreateMap<ParcelaCondicaoPagamentoOrdemCompra, ReadParcelaCondicaoPagamentoOrdemCompraDto>();
        CreateMap<RateioItemOrdemCompra, ReadRateioItemOrdemCompraDto>();
        CreateMap<TotaisOrdemCompra, ReadTotaisOrdemCompraDto>();
        CreateMap<TributoItemOrdemCompra, ReadTributoItemOrdemCompraDto>();
        CreateMap<RelacionamentoGerencialOrdemCompra, ReadRelacionamentoGerencialOrdemCompraDto>();

        // Criação
        CreateMap<CreateCondicaoPagamentoOrdemCompraDto, CondicaoPagamentoOrdemCompra>();
        CreateMap<CreateEntregaOrdemCompraDto, EntregaOrdemCompra>();
        CreateMap<CreateTransporteOrdemCompraDto, TransporteOrdemCompra>();
        CreateMap<CreateParcelaCondicaoPagamentoOrdemCompraDto, ParcelaCondicaoPagamentoOrdemCompra>();
        CreateMap<CreateRateioItemOrdemCompraDto, RateioItemOrdemCompra>();
        CreateMap<CreateTotaisOrdemCompraDto, TotaisOrdemCompra>();
        CreateMap<CreateTributoItemOrdemCompraDto, TributoItemOrdemCompra>();
        CreateMap<CreateRateioGerencialOrdemCompraDto, RateioGerencialOrdemCompra>();
        CreateMap<CreateRelacionamentoGerencialOrdemCompraDto, RelacionamentoGerencialOrdemCompra>();
        CreateMap<CreateItemOrdemCompraDto, ItemOrdemCompra>();
        // The top-level create map. Nested create DTOs resolve through the maps above.
        CreateMap<CreateOrdemCompraDto, OrdemCompraModel>();
        // The cancellation justification has only an inbound map; no read DTO is registered for it
        // here.
        CreateMap<CreateJustificativaCancelamentoOrdemCompraDto, JustificativaCancelamentoOrdemCompra>();
    }
}
