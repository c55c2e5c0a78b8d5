/*
 * Registers the accounting-entry maps: both enums in both directions, models out to Read DTOs, and
 * the filter DTO in to the domain filter. Create DTOs map to models, and Update DTOs map to models
 * through IgnoreNullsOnSource at each of the three levels.
 */
using Radar.API.Model.Contabil.Dados.LancamentoContabil;
using Radar.API.Model.Contabil.Dtos.V1.Create;
using Radar.API.Model.Contabil.Dtos.V1.Read;
using Radar.API.Model.Contabil.Dtos.V1.Read.Enumeradores;
using Radar.API.Model.Contabil.Dtos.V1.Update;
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Types;

namespace Radar.API.Model.Contabil.Profiles
{
    public class ProfileLancamentoContabil : WKProfile
    {
        public ProfileLancamentoContabil()
        {
            CreateMap<TipoConferido, TipoConferidoDto>().ReverseMap();
            // Element map used for lists of either type, such as the filter's OrigemLancamento, in
            // both directions.
            CreateMap<MovimentoDmc, OrigemLancamentoDto>().ReverseMap();

            // Read
            CreateMap<LancamentoContabilModel, ReadLancamentoContabilDto>();
            CreateMap<LancamentoContaModel, ReadLancamentoContaDto>();
            CreateMap<RateioContabilModel, ReadRateioContabilDto>();
            CreateMap<LancamentoContabilFiltroDto, LancamentoContabilFiltro>();

            // Create
            CreateMap<CreateLancamentoContabilDto, LancamentoContabilModel>();
            CreateMap<CreateLancamentoContaDto, LancamentoContaModel>();
            CreateMap<CreateRateioContabilDto, RateioContabilModel>();

            // Update: a member left null keeps what the stored entry holds.
            CreateMap<UpdateLancamentoContabilDto, LancamentoContabilModel>()
                .IgnoreNullsOnSource();
            // Nested sides and allocations get the same null treatment as the top-level entry.
            CreateMap<UpdateLancamentoContaDto, LancamentoContaModel>()
                .IgnoreNullsOnSource();
            CreateMap<UpdateRateioContabilDto, RateioContabilModel>()
                .IgnoreNullsOnSource();
        }
    }
}
