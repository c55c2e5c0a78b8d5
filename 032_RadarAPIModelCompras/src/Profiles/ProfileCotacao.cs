/*
 * Declares the AutoMapper maps for quotations: two-way maps for the status and type values,
 * one-way maps from stored quotation data to read DTOs, and one-way maps from filter and create
 * DTOs into query and model types. No map turns a model into a create DTO or a read DTO back into
 * a model, so such a call fails at runtime.
 */
using Radar.API.Model.Compras.Dados.Cotacao;
using Radar.API.Model.Compras.Dtos.V1.Cotacao;
using Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;
using Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles
{
    public class ProfileCotacao : WKProfile
    {
        public ProfileCotacao()
        {
            // Registros Somente Leitura
            CreateMap<TipoSituacaoCotacao, TipoSituacaoCotacaoDto>().ReverseMap();
            CreateMap<TipoFretePorConta, TipoFretePorContaDto>().ReverseMap();
            CreateMap<TipoSituacaoPrecoCotado, TipoSituacaoPrecoCotadoDto>().ReverseMap();
            CreateMap<TipoTributoItemCotacao, TipoTributoItemCotacaoDto>().ReverseMap();

            // Read maps run one way only. If a quotation model holds any child type listed here,
            // AutoMapper uses that child's map to fill the matching DTO member, so removing one
            // breaks the parent's read.
            CreateMap<CondicaoPagamentoCotacao, ReadCondicaoPagamentoCotacaoDto>();
            CreateMap<ParcelaCondicaoPagamentoCotacao, ReadParcelaCondicaoPagamentoCotacaoDto>();
            CreateMap<FornecedorCotacao, ReadFornecedorCotacaoDto>();
            CreateMap<TributoItemCotacao, ReadTributoItemCotacaoDto>();
            CreateMap<PrecoCotadoItemCotacao, ReadPrecoCotadoItemCotacaoDto>();
            CreateMap<RateioGerencialCotacao, ReadRateioGerencialCotacaoDto>();
            CreateMap<RelacionamentoGerencialItemCotacao, ReadRelacionamentoGerencialItemCotacaoDto>();
            CreateMap<RateioItemCotacao, ReadRateioItemCotacaoDto>();
            CreateMap<ItemCotacao, ReadItemCotacaoDto>();
            CreateMap<CotacaoModel, ReadCotacaoDto>();

            // Filters travel inward: the DTO sent by a caller becomes the query filter type.
            CreateMap<CotacaoFiltroDto, CotacaoFiltro>();

            CreateMap<CreateTributoItemCotacaoDto, TributoItemCotacao>();
            CreateMap<CreatePrecoCotadoItemCotacaoDto, PrecoCotadoItemCotacao>();
            CreateMap<CreateRateioGerencialCotacaoDto, RateioGerencialCotacao>();
            CreateMap<CreateRelacionamentoGerencialItemCotacaoDto, RelacionamentoGerencialItemCotacao>();
            CreateMap<CreateRateioItemCotacaoDto, RateioItemCotacao>();
            CreateMap<CreateCondicaoPagamentoCotacaoDto, CondicaoPagamentoCotacao>();
            CreateMap<CreateParcelaCondicaoPagamentoCotacaoDto, ParcelaCondicaoPagamentoCotacao>();
            CreateMap<CreateFornecedorCotacaoDto, FornecedorCotacao>();
            CreateMap<CreateItemCotacaoDto, ItemCotacao>();
            // Nested create DTOs inside the top-level one resolve through the child create maps
            // above. AutoMapper matches maps when the configuration is built, so declaration order
            // doesn't matter.
            CreateMap<CreateCotacaoDto, CotacaoModel>();
        }
    }
}
