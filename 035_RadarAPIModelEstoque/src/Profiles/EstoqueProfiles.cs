/*
 * Builds AutoMapper configuration for the storage-location and stock-movement modules. Register
 * adds one instance of each profile to the given configuration, and each profile declares its maps
 * in its constructor, so the maps exist as soon as the profile is created. Read maps go from
 * domain models to Read DTOs, filter DTOs go to domain filter types, and create DTOs go to domain
 * models. Enum pairs are declared with CreateFlagEnumMap, inherited from WKProfile.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste;
using Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;

namespace Radar.API.Model.Estoque.Profiles;

public static class EstoqueProfiles
{
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
        // The null-conditional call means a null configuration adds nothing and throws no
        // exception.
        mapperConfig?.AddProfile(new ProfileLocalArmazenagem());
        mapperConfig?.AddProfile(new ProfileMovimentoEstoque());
    }
}

public class ProfileLocalArmazenagem : WKProfile
{
    public ProfileLocalArmazenagem()
    {
        // ReverseMap also declares the opposite map, so this enum converts in both directions.
        CreateMap<Dados.LocalArmazenagem.TipoLocalArmazenagem, TipoLocalArmazenagemDto>()
            .ReverseMap();

        // Type arguments here list the DTO first, so this is declared from DTO to domain, the
        // opposite order to the CreateMap read maps.
        CreateFlagEnumMap<TipoEstocagemDto, Dados.LocalArmazenagem.TipoEstocagem>();

        // Only the model-to-DTO direction is declared, with no reverse map.
        CreateMap<Dados.LocalArmazenagem.LocalArmazenagemModel, ReadLocalArmazenagemDto>();

        CreateMap<LocalArmazenagemFiltroDto, Dados.LocalArmazenagem.LocalArmazenagemFiltro>();
    }
}

public class ProfileMovimentoEstoque : WKProfile
{
    public ProfileMovimentoEstoque()
    {
        // enums
        CreateFlagEnumMap<TipoOrigemMovimentoEstoqueDto, TipoOrigemMovimentoEstoque>();
        CreateFlagEnumMap<TipoOperacaoMovimentoEstoqueDto, TipoOperacaoMovimentoEstoque>();
        CreateFlagEnumMap<TipoEstoqueMovimentoEstoqueDto, TipoEstoqueMovimentoEstoque>();
        // The create enum types map onto the same domain enums as their read counterparts above.
        CreateFlagEnumMap<TipoEstoqueMovimentoEstoqueCreateDto, TipoEstoqueMovimentoEstoque>();
        CreateFlagEnumMap<TipoOperacaoMovimentoEstoqueCreateDto, TipoOperacaoMovimentoEstoque>();

        CreateFlagEnumMap<TipoMotivoAjusteDto, Dados.MovimentoEstoque.TipoMotivoAjuste>();

        // read
        CreateMap<LoteMovimentoEstoque, ReadLoteMovimentoEstoqueDto>();
        CreateMap<RateioClassificacaoMovimentoEstoque, ReadRateioClassificacaoMovimentoEstoqueDto>();
        CreateMap<RelacionamentoGerencialMovimentoEstoque, ReadRelacionamentoGerencialMovimentoEstoqueDto>();
        CreateMap<RateioGerencialMovimentoEstoque, ReadRateioGerencialMovimentoEstoqueDto>();

        // Turns the incoming list filter into the domain filter type.
        CreateMap<MovimentoEstoqueFiltroDto, MovimentoEstoqueFiltro>();
        CreateMap<MovimentoEstoqueModel, ReadMovimentoEstoqueDto>();

        // create
        CreateMap<CreateLoteMovimentoEstoqueDto, LoteMovimentoEstoque>();
        CreateMap<CreateLoteMovimentoEstoqueEntradaDto, LoteMovimentoEstoque>();
        CreateMap<CreateRateioClassificacaoMovimentoEstoqueDto, RateioClassificacaoMovimentoEstoque>();
        CreateMap<CreateRelacionamentoGerencialMovimentoEstoqueDto, RelacionamentoGerencialMovimentoEstoque>();
        CreateMap<CreateRateioGerencialMovimentoEstoqueDto, RateioGerencialMovimentoEstoque>();
        // Four create DTOs all target MovimentoEstoqueModel, each through its own map, so a new
        // create DTO needs its own line here.
        CreateMap<CreateMovimentoEstoqueTransferenciaLocaisDto, MovimentoEstoqueModel>();
        CreateMap<CreateMovimentoEstoqueSaidaDto, MovimentoEstoqueModel>();
        CreateMap<CreateMovimentoEstoqueEntradaDto, MovimentoEstoqueModel>();
        CreateMap<CreateMovimentoEstoqueAjusteAutomaticoInventarioDto, MovimentoEstoqueModel>();

        // motivo ajuste create
        CreateMap<CreateMotivoAjusteMovimentoEstoqueDto, MotivoAjusteMovimentoEstoque>();
        // Each adjustment-reason DTO has its own map to its matching domain type.
        CreateMap<CreateProducaoInternaMotivoAjusteDto, ProducaoInternaMotivoAjuste>();
        CreateMap<CreateConsumoProducaoInternaMotivoAjusteDto, ConsumoProducaoInternaMotivoAjuste>();
        CreateMap<CreateConsumoReprocessoReparoMotivoAjusteDto, ConsumoReprocessoReparoMotivoAjuste>();
        CreateMap<CreateSaidaDesmonteMotivoAjusteDto, SaidaDesmonteMotivoAjuste>();
        CreateMap<CreateEntradaDesmonteMotivoAjusteDto, EntradaDesmonteMotivoAjuste>();
        CreateMap<CreateEntradaSaidaReclassificacaoMotivoAjusteDto, EntradaSaidaReclassificacaoMotivoAjuste>();
    }
}
