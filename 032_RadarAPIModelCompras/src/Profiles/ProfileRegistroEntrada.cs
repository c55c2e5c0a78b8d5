/*
 * Registers AutoMapper type maps that move RegistroEntrada data between domain types and the V1
 * DTOs. The pairs from the Enums namespace map both ways through ReverseMap. Domain types map one
 * way to their Read DTOs for output, and Create DTOs map one way to domain types for input, with
 * the filter DTO also mapped inward. AutoMapper resolves nested members and list elements by
 * looking up the map registered for each element type, so a parent map such as the one for
 * RegistroEntradaModel depends on the child maps in this constructor being present. The order of
 * the CreateMap calls does not matter, because maps are looked up by type pair when the
 * configuration is built and used.
 */
using AutoMapper;
using Radar.API.Model.Compras.Dados.RegistroEntrada;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles
{
    public class ProfileRegistroEntrada : WKProfile
    {
        /// <summary>
        /// All maps are declared in the constructor, so they are registered once, when the
        /// configuration instantiates this profile.
        /// </summary>
        public ProfileRegistroEntrada()
        {
            // Each ReverseMap adds the opposite direction, so these pairs convert domain to DTO
            // and DTO back to domain; members of these types inside the Read and Create maps below
            // are converted through them.
            CreateMap<TipoArmaDeFogo, TipoArmaDeFogoDto>().ReverseMap();
            CreateMap<TipoAssinante, TipoAssinanteDto>().ReverseMap();
            CreateMap<CodigoClasseConsumidoraEnergia, CodigoClasseConsumidoraEnergiaDto>().ReverseMap();
            CreateMap<TipoDeducaoInss, TipoDeducaoINSSDto>().ReverseMap();
            CreateMap<TipoFinalidade, TipoFinalidadeDto>().ReverseMap();
            CreateMap<TipoFretePorConta, TipoFretePorContaDto>().ReverseMap();
            CreateMap<TipoIndicadorNF, TipoIndicadorNFDto>().ReverseMap();
            CreateMap<TipoIntegrado, TipoIntegradoDto>().ReverseMap();
            CreateMap<TipoLigacao, TipoLigacaoDto>().ReverseMap();
            CreateMap<TipoNotaOrigem, TipoNotaOrigemDto>().ReverseMap();
            CreateMap<TipoOperacao, TipoOperacaoDto>().ReverseMap();
            CreateMap<TipoOperacaoVeiculo, TipoOperacaoVeiculoDto>().ReverseMap();
            CreateMap<TipoEstoqueProducao, TipoEstoqueProducaoDto>().ReverseMap();
            CreateMap<TipoReferencia, TipoReferenciaDto>().ReverseMap();
            CreateMap<TipoSituacao, TipoSituacaoDto>().ReverseMap();
            CreateMap<TipoTensao, TipoTensaoDto>().ReverseMap();
            CreateMap<TipoTributo, TipoTributoDto>().ReverseMap();
            CreateMap<TipoVencimento, TipoVencimentoDto>().ReverseMap();
            CreateMap<TipoViaTransporte, TipoViaTransporteDto>().ReverseMap();
            CreateMap<CodigoClasseConsumidoraComunicacao, CodigoClasseConsumidoraComunicacaoDto>().ReverseMap();

            // Read maps run one way only: asking AutoMapper to map a Read DTO back to its domain
            // type finds no map and throws. Members are paired by name, so ObservacoesGerais,
            // ObservacoesInteresseFisco and ObservacoesLancamentoFiscal are filled from same-named
            // source members, and a destination member with no match is left null.
            CreateMap<RegistroEntradaComplemento, ReadRegistroEntradaComplementoDto>();
            // Supplies the element map for the ObservacoesLancamentoFiscal list: AutoMapper builds
            // a new list and maps each source element through this entry, and without it mapping
            // the complement fails.
            CreateMap<RegistroEntradaComplementoObservacoesLancamentoFiscal, ReadRegistroEntradaComplementoObservacoesLancamentoFiscalDto>();
            CreateMap<RegistroEntradaComunicacao, ReadRegistroEntradaComunicacaoDto>();
            CreateMap<RegistroEntradaCondicaoPagamento, ReadRegistroEntradaCondicaoPagamentoDto>();
            CreateMap<RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa, ReadRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto>();
            CreateMap<RegistroEntradaCondicaoPagamentoParcela, ReadRegistroEntradaCondicaoPagamentoParcelaDto>();
            CreateMap<RegistroEntradaDocumentoReferenciado, ReadRegistroEntradaDocumentoReferenciadoDto>();
            CreateMap<RegistroEntradaEnergia, ReadRegistroEntradaEnergiaDto>();
            CreateMap<RegistroEntradaItem, ReadRegistroEntradaItemDto>();
            CreateMap<RegistroEntradaItemDeclaracaoImportacao, ReadRegistroEntradaItemDeclaracaoImportacaoDto>();
            CreateMap<RegistroEntradaItemDespesa, ReadRegistroEntradaItemDespesaDto>();
            CreateMap<RegistroEntradaItemRateioEstoque, ReadRegistroEntradaItemRateioEstoqueDto>();
            CreateMap<RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao, ReadRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto>();
            CreateMap<RegistroEntradaItemOrdemCompra, ReadRegistroEntradaItemOrdemCompraDto>();
            CreateMap<RegistroEntradaItemRateioArma, ReadRegistroEntradaItemRateioArmaDto>();
            CreateMap<RegistroEntradaItemRateio, ReadRegistroEntradaItemRateioDto>();
            CreateMap<RegistroEntradaItemRateioGerencial, ReadRegistroEntradaItemRateioGerencialDto>();
            CreateMap<RegistroEntradaItemRateioMedicamento, ReadRegistroEntradaItemRateioMedicamentoDto>();
            CreateMap<RegistroEntradaItemRateioVeiculo, ReadRegistroEntradaItemRateioVeiculoDto>();
            CreateMap<RegistroEntradaItemServicoEfdReinf, ReadRegistroEntradaItemServicoEfdReinfDto>();
            CreateMap<RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso, ReadRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto>();
            CreateMap<RegistroEntradaItemTributoDeducaoBaseCalculo, ReadRegistroEntradaItemTributoDeducaoBaseCalculoDto>();
            CreateMap<RegistroEntradaItemTributo, ReadRegistroEntradaItemTributoDto>();
            // Top-level Read map; the nested Read maps around it serve its child members, whatever
            // their position in this constructor.
            CreateMap<RegistroEntradaModel, ReadRegistroEntradaDto>();
            CreateMap<RegistroEntradaMunicipio, ReadRegistroEntradaMunicipioDto>();
            CreateMap<RegistroEntradaTotal, ReadRegistroEntradaTotalDto>();
            CreateMap<RegistroEntradaTransporte, ReadRegistroEntradaTransporteDto>();
            CreateMap<RegistroEntradaTransporteVeiculo, ReadRegistroEntradaTransporteVeiculoDto>();
            CreateMap<RegistroEntradaTransporteVolume, ReadRegistroEntradaTransporteVolumeDto>();
            // Unlike its neighbours, this map runs inward, from the filter DTO to the domain
            // filter type, so it has no Read DTO counterpart.
            CreateMap<RegistroEntradaFiltroDto, RegistroEntradaFiltro>();
            CreateMap<RegistroEntradaRelacionamentoGerencial, ReadRegistroEntradaRelacionamentoGerencialDto>();

            // Create maps run from request DTO to domain type only; a domain object produced here
            // cannot be mapped back to a Create DTO without a further map.
            CreateMap<CreateRegistroEntradaComplementoDto, RegistroEntradaComplemento>();
            // Element map for the observations list inside the Create complement, used for each
            // entry when the complement is mapped.
            CreateMap<CreateRegistroEntradaComplementoObservacoesLancamentoFiscalDto, RegistroEntradaComplementoObservacoesLancamentoFiscal>();
            CreateMap<CreateRegistroEntradaComunicacaoDto, RegistroEntradaComunicacao>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoDto, RegistroEntradaCondicaoPagamento>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto, RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa>();
            CreateMap<CreateRegistroEntradaCondicaoPagamentoParcelaDto, RegistroEntradaCondicaoPagamentoParcela>();
            CreateMap<CreateRegistroEntradaDocumentoReferenciadoDto, RegistroEntradaDocumentoReferenciado>();
            CreateMap<CreateRegistroEntradaEnergiaDto, RegistroEntradaEnergia>();
            CreateMap<CreateRegistroEntradaItemDto, RegistroEntradaItem>();
            CreateMap<CreateRegistroEntradaItemDeclaracaoImportacaoDto, RegistroEntradaItemDeclaracaoImportacao>();
            CreateMap<CreateRegistroEntradaItemDespesaDto, RegistroEntradaItemDespesa>();
            CreateMap<CreateRegistroEntradaItemRateioEstoqueDto, RegistroEntradaItemRateioEstoque>();
            CreateMap<CreateRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto, RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao>();
            CreateMap<CreateRegistroEntradaItemOrdemCompraDto, RegistroEntradaItemOrdemCompra>();
            CreateMap<CreateRegistroEntradaItemRateioArmaDto, RegistroEntradaItemRateioArma>();
            CreateMap<CreateRegistroEntradaItemRateioDto, RegistroEntradaItemRateio>();
            CreateMap<CreateRegistroEntradaItemRateioGerencialDto, RegistroEntradaItemRateioGerencial>();
            CreateMap<CreateRegistroEntradaItemRateioMedicamentoDto, RegistroEntradaItemRateioMedicamento>();
            CreateMap<CreateRegistroEntradaItemRateioVeiculoDto, RegistroEntradaItemRateioVeiculo>();
            CreateMap<CreateRegistroEntradaItemServicoEfdReinfDto, RegistroEntradaItemServicoEfdReinf>();
            CreateMap<CreateRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto, RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso>();
            CreateMap<CreateRegistroEntradaItemTributoDeducaoBaseCalculoDto, RegistroEntradaItemTributoDeducaoBaseCalculo>();
            CreateMap<CreateRegistroEntradaItemTributoDto, RegistroEntradaItemTributo>();
            // Builds the top-level RegistroEntradaModel from the Create DTO, relying on the Create
            // maps in this block for its nested members; a domain member with no same-named DTO
            // member keeps its default value.
            CreateMap<CreateRegistroEntradaDto, RegistroEntradaModel>();
            CreateMap<CreateRegistroEntradaMunicipioDto, RegistroEntradaMunicipio>();
            CreateMap<CreateRegistroEntradaTotalDto, RegistroEntradaTotal>();
            CreateMap<CreateRegistroEntradaTransporteDto, RegistroEntradaTransporte>();
            CreateMap<CreateRegistroEntradaTransporteVeiculoDto, RegistroEntradaTransporteVeiculo>();
            CreateMap<CreateRegistroEntradaTransporteVolumeDto, RegistroEntradaTransporteVolume>();
            // Every domain type in the Read block except the filter also appears in this block as
            // a target, so a new nested type needs an entry in both blocks to be both read and
            // written.
            CreateMap<CreateRegistroEntradaRelacionamentoGerencialDto, RegistroEntradaRelacionamentoGerencial>();

        }
    }
}
