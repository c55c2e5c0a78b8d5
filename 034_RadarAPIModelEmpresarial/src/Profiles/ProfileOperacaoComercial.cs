/*
 * Registers the AutoMapper maps for commercial operations. Each operation model and each of its
 * TipoOperacao parts is mapped to a Read DTO for output. Each incoming filter DTO, at the same
 * levels, is mapped to its filter type for queries. The Tipo types get maps between themselves and
 * their DTOs. The constructor only declares these maps; AutoMapper applies them later, matching
 * members by name, when a mapper built from this configuration converts objects.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.OperacaoComercial;
using Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileOperacaoComercial : WKProfile
{
    public ProfileOperacaoComercial()
    {
        // Model to Dto
        CreateMap<OperacaoComercialModel, ReadOperacaoComercialDto>();
        // Each TipoOperacao part gets its own pair because AutoMapper needs a configured map for
        // every source and destination type pair it converts, including members whose types differ
        // between the two sides.
        CreateMap<OperacaoComercialTipoOperacaoModel, ReadOperacaoComercialTipoOperacaoDto>();
        CreateMap<OperacaoComercialTipoOperacaoClienteModel, ReadOperacaoComercialTipoOperacaoClienteDto>();
        CreateMap<OperacaoComercialTipoOperacaoProdutoModel, ReadOperacaoComercialTipoOperacaoProdutoDto>();
        CreateMap<OperacaoComercialTipoOperacaoResultadoModel, ReadOperacaoComercialTipoOperacaoResultadoDto>();

        // Dto to Model Filter
        CreateMap<OperacaoComercialFiltroDto, OperacaoComercialFiltro>();
        // Filter maps run the opposite way from the read maps, from request DTO to filter type,
        // with one pair per TipoOperacao part to match the read side.
        CreateMap<OperacaoComercialFiltroTipoOperacaoDto, OperacaoComercialFiltroTipoOperacao>();
        CreateMap<OperacaoComercialFiltroTipoOperacaoClienteDto, OperacaoComercialFiltroTipoOperacaoCliente>();
        CreateMap<OperacaoComercialFiltroTipoOperacaoProdutoDto, OperacaoComercialFiltroTipoOperacaoProduto>();
        CreateMap<OperacaoComercialFiltroTipoOperacaoResultadoDto, OperacaoComercialFiltroTipoOperacaoResultado>();

        // TipoAlcanceOperacao, TipoNf and TipoPessoa are mapped outward only, with a separate
        // Filtro pair for input. The other Tipo types below are mapped both ways through two
        // explicit CreateMap calls.
        CreateMap<TipoAlcanceOperacao, TipoAlcanceOperacaoDto>();
        CreateMap<TipoAlcanceOperacaoFiltroDto, TipoAlcanceOperacaoFiltro>();
        
        CreateMap<TipoBeneficioSuframa, TipoBeneficioSuframaDto>();
        CreateMap<TipoBeneficioSuframaDto, TipoBeneficioSuframa>();
        
        CreateMap<TipoClasseProduto, TipoClasseProdutoDto>();
        CreateMap<TipoClasseProdutoDto, TipoClasseProduto>();
        // TipoClasseProduto is the only type here whose filter DTO maps to and from the model type
        // itself rather than to a separate filter type.
        CreateMap<TipoClasseProdutoFiltroDto, TipoClasseProduto>();
        CreateMap<TipoClasseProduto, TipoClasseProdutoFiltroDto>();

        CreateMap<TipoContribuinteIcms, TipoContribuinteIcmsDto>();
        CreateMap<TipoContribuinteIcmsDto, TipoContribuinteIcms>();

        CreateMap<TipoDestinoOperacao, TipoDestinoOperacaoDto>();
        CreateMap<TipoDestinoOperacaoDto, TipoDestinoOperacao>();

        CreateMap<TipoNf, TipoNfDto>();
        CreateMap<TipoNfFiltroDto, TipoNfFiltro>();

        CreateMap<TipoOptanteSimplesNacional, TipoOptanteSimplesNacionalDto>();
        CreateMap<TipoOptanteSimplesNacionalDto, TipoOptanteSimplesNacional>();

        CreateMap<TipoPessoa, TipoPessoaDto>();
        CreateMap<TipoPessoaFiltroDto, TipoPessoaFiltro>();

        CreateMap<TipoProduto, TipoProdutoDto>();
        CreateMap<TipoProdutoDto, TipoProduto>();

        CreateMap<TipoSubstituicaoTributaria, TipoSubstituicaoTributariaDto>();
        CreateMap<TipoSubstituicaoTributariaDto, TipoSubstituicaoTributaria>();
    }
}
