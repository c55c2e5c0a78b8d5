/*
 * Configures AutoMapper for production orders in three blocks. The enums come first, most mapped
 * in both directions. Read maps then take the order model and each nested part to its read DTO.
 * Create maps take incoming DTOs to the model and its parts. The filter DTO maps inward only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.OrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;
using Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileOrdemProducao : WKProfile
{
    public ProfileOrdemProducao()
    {
        this.CreateMap<TipoEspecieOrdemProducao, TipoEspecieOrdemProducaoDto>()
            .ReverseMap();
        this.CreateMap<TipoProducaoOrdemProducao, TipoProducaoOrdemProducaoDto>()
            .ReverseMap();
        this.CreateMap<TipoAtendimentoOrdemProducao, TipoAtendimentoOrdemProducaoDto>()
            .ReverseMap();
        // A separate create-side attendance DTO enum maps one way into the same domain enum that
        // the line above maps in both directions.
        this.CreateMap<TipoAtendimentoOrdemProducaoCreateDto, TipoAtendimentoOrdemProducao>();
        this.CreateMap<TipoSituacaoOrdemProducao, TipoSituacaoOrdemProducaoDto>()
            .ReverseMap();
        this.CreateMap<TipoSituacaoProcessoOrdemProducao, TipoSituacaoProcessoOrdemProducaoDto>()
            .ReverseMap();
        this.CreateMap<TipoPeriodoFiltroOrdemProducao, TipoPeriodoFiltroOrdemProducaoDto>()
            .ReverseMap();

        // The filter takes the print situations as an array and joins them into the flags.
        this.CreateMapToFlagEnum<TipoSituacaoImpressaoOrdemProducaoDto, TipoSituacaoImpressaoOrdemProducao>();

        // Read
        this.CreateMap<OrdemProducaoModel, ReadOrdemProducaoDto>();
        // AutoMapper converts nested members only through configured maps, so each nested part of
        // the order has its own line here.
        this.CreateMap<CancelamentoInterrupcaoOrdemProducao, ReadCancelamentoInterrupcaoOrdemProducaoDto>();
        this.CreateMap<DatasOrdemProducao, ReadDatasOrdemProducaoDto>();
        this.CreateMap<PrevisaoOrdemProducao, ReadPrevisaoOrdemProducaoDto>();
        this.CreateMap<LocalLoteOrdemProducao, ReadLocalLoteOrdemProducaoDto>();
        this.CreateMap<AtendimentoOrdemProducao, ReadAtendimentoOrdemProducaoDto>();
        this.CreateMap<ProcessoOrdemProducao, ReadProcessoOrdemProducaoDto>();
        this.CreateMap<PrevisaoProcessoOrdemProducao, ReadPrevisaoProcessoOrdemProducaoDto>();
        this.CreateMap<RecursoProcessoOrdemProducao, ReadRecursoProcessoOrdemProducaoDto>();
        this.CreateMap<InsumoProgramadoProcessoOrdemProducao, ReadInsumoProgramadoProcessoOrdemProducaoDto>();
        this.CreateMap<InsumoProcessoOrdemProducao, ReadInsumoProcessoOrdemProducaoDto>();
        this.CreateMap<InsumoSubstitutoOrdemProducao, ReadInsumoSubstitutoOrdemProducaoDto>();
        this.CreateMap<LoteInsumoOrdemProducao, ReadLoteInsumoOrdemProducaoDto>();
        // Extra information is the only read map with a reverse, so a read DTO can also be turned
        // back into the domain type.
        this.CreateMap<InformacoesExtrasOrdemProducao, ReadInformacoesExtrasOrdemProducaoDto>()
            .ReverseMap();
        this.CreateMap<OrdemProducaoFiltroDto, OrdemProducaoFiltro>();

        // Create
        this.CreateMap<CreateOrdemProducaoDto, OrdemProducaoModel>();
        // Create maps run from incoming DTOs to domain parts; each nested create DTO listed here
        // converts its matching part of the order.
        this.CreateMap<CreatePrevisaoOrdemProducaoDto, PrevisaoOrdemProducao>();
        this.CreateMap<CreateLocalLoteOrdemProducaoDto, LocalLoteOrdemProducao>();
        this.CreateMap<CreateAtendimentoOrdemProducaoDto, AtendimentoOrdemProducao>();
        this.CreateMap<CreateProcessoOrdemProducaoDto, ProcessoOrdemProducao>();
        this.CreateMap<CreatePrevisaoProcessoOrdemProducaoDto, PrevisaoProcessoOrdemProducao>();
        this.CreateMap<CreateRecursoProcessoOrdemProducaoDto, RecursoProcessoOrdemProducao>();
        // Extra information also gets a create DTO map, in addition to the reverse read map above.
        this.CreateMap<CreateInformacoesExtrasOrdemProducaoDto, InformacoesExtrasOrdemProducao>();
    }
}
