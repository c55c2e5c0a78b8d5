/*
 * Registers the AutoMapper type maps that carry order data between the versioned API DTOs and the
 * order models. Read maps run from models to Read DTOs, create maps from Create DTOs to models,
 * and update maps from Update DTOs to the order-tracking models. Each CreateMap is
 * one-directional, so a model-to-DTO map gives no DTO-to-model map unless it is registered
 * separately. Nested objects are mapped by convention, so every child type reached through a
 * parent's properties needs its own map here.
 */
namespace Radar.API.Model.Comercial.Profiles;

using System.Diagnostics.CodeAnalysis;

using AutoMapper;

using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Update;
using Radar.API.Model.Core;

/// <summary>
/// Holds only mapping configuration, so it is left out of coverage reports.
/// </summary>
[ExcludeFromCodeCoverage]
public class ProfilePedido : WKProfile
{
  /// <summary>
  /// AutoMapper resolves maps when the configuration is built, not in call order, so the order of
  /// registrations in this constructor does not change how nested members are mapped.
  /// </summary>
  public ProfilePedido()
  {
    // Pairs each DTO enum with its model enum through a helper inherited from the base profile;
    // the Read, Create and Filter maps below depend on these when their members use these enum
    // types.
    CreateFlagEnumMap<TipoSituacaoProducaoPedidoDto, TipoSituacaoProducaoPedido>();
    CreateFlagEnumMap<TipoSituacaoPedidoDto, TipoSituacaoPedido>();
    CreateFlagEnumMap<OrigemPedidoDto, OrigemPedido>();

    // Translates incoming query filters into the filter model used for searches.
    CreateMap<PedidoFiltroDto, PedidoFiltro>();

    #region Pedido

    // PedidoModel is also mapped to ReadPedidoPreCalculoDto further down; AutoMapper chooses the
    // map from the destination type the caller requests.
    CreateMap<PedidoModel, ReadPedidoDto>();

    CreateMap<PedidoLocalEntrega, ReadPedidoLocalEntregaDto>();
    CreateMap<PedidoVendedorRepresentante, ReadPedidoVendedorRepresentanteDto>();
    CreateMap<PedidoBeneficiario, ReadPedidoBeneficiarioDto>();
    CreateMap<PedidoIntermediador, ReadPedidoIntermediadorDto>();

    // The item maps below cover the nested tax, proportional-total, volume and kit objects, so
    // that a whole item tree maps in one call.
    CreateMap<PedidoItem, ReadPedidoItemDto>();
    CreateMap<PedidoItemTributos, ReadPedidoItemTributosDto>();
    CreateMap<PedidoItemTributoIcms, ReadPedidoItemTributoIcmsDto>();
    CreateMap<PedidoItemTributoIcmsSt, ReadPedidoItemTributoIcmsStDto>();
    CreateMap<PedidoItemTributoIcmsUfDestino, ReadPedidoItemTributoIcmsUfDestinoDto>();
    CreateMap<PedidoItemTributoIpi, ReadPedidoItemTributoIpiDto>();
    CreateMap<PedidoItemTributoPisCofins, ReadPedidoItemTributoPisCofinsDto>();
    CreateMap<PedidoItemTributo, ReadPedidoItemTributoDto>();
    CreateMap<PedidoItemTotaisProporcionais, ReadPedidoItemTotaisProporcionaisDto>();
    CreateMap<PedidoVolume, ReadPedidoVolumeDto>();
    CreateMap<PedidoKit, ReadPedidoKitDto>();

    CreateMap<PedidoTotal, ReadPedidoTotalDto>();
    CreateMap<PedidoFaturamento, ReadPedidoFaturamentoDto>();
    CreateMap<PedidoFaturamentoParcela, ReadPedidoFaturamentoParcelaDto>();
    CreateMap<PedidoTributos, ReadPedidoTributosDto>();

    // Stock-release maps let each item's release data, with its origin, billing, lot and volume
    // details, reach the read DTO.
    CreateMap<PedidoItemLiberacaoEstoque, ReadPedidoItemLiberacaoEstoqueDto>();
    CreateMap<PedidoItemLiberacaoEstoqueOrigem, ReadPedidoItemLiberacaoEstoqueOrigemDto>();
    CreateMap<PedidoItemLiberacaoEstoqueFaturamento, ReadPedidoItemLiberacaoEstoqueFaturamentoDto>();
    CreateMap<PedidoItemLiberacaoEstoqueLote, ReadPedidoItemLiberacaoEstoqueLoteDto>();
    CreateMap<PedidoItemLiberacaoEstoqueVolume, ReadPedidoItemLiberacaoEstoqueVolumeDto>();

    CreateMap<PedidoTransporte, ReadPedidoTransporteDto>();
    CreateMap<PedidoTransporteVeiculo, ReadPedidoTransporteVeiculoDto>();

    CreateMap<PedidoRateio, ReadPedidoRateioDto>();

    CreateMap<PedidoRelacionamentoGerencial, ReadPedidoRelacionamentoGerencialDto>();
    CreateMap<PedidoGerencial, ReadPedidoGerencialDto>();
    CreateMap<PedidoInformacoesExtras, ReadPedidoInformacoesExtrasDto>();

    CreateMap<PedidoAcompanhamento, ReadPedidoAcompanhamentoDto>();
    CreateMap<PedidoAcompanhamentoProcesso, ReadPedidoAcompanhamentoProcessoDto>();
    CreateMap<PedidoAcompanhamentoProcessoSituacao, ReadPedidoAcompanhamentoProcessoSituacaoDto>();
    CreateMap<PedidoAcompanhamentoItem, ReadPedidoAcompanhamentoItemDto>();
    CreateMap<PedidoAcompanhamentoItemProdutoServico, ReadPedidoAcompanhamentoItemProdutoServicoDto>();

    // The pre-calculation read maps reuse the same models as the full order, projecting them into
    // the smaller pre-calculation DTOs.
    CreateMap<PedidoModel, ReadPedidoPreCalculoDto>();
    CreateMap<PedidoItem, ReadPedidoPreCalculoItemDto>();
    CreateMap<PedidoPreCalculoCliente, ReadPedidoPreCalculoClienteDto>();
    CreateMap<PedidoTotal, ReadPedidoPreCalculoTotalDto>();
    CreateMap<PedidoFaturamento, ReadPedidoPreCalculoFaturamentoDto>();
    #endregion

    #region Create
    // Pedido
    CreateMap<CreatePedidoDto, PedidoModel>();

    // Child create maps let a nested CreatePedidoDto build the full model graph in one Map call.
    CreateMap<CreatePedidoLocalEntregaDto, PedidoLocalEntrega>();
    CreateMap<CreatePedidoIntermediadorDto, PedidoIntermediador>();
    CreateMap<CreatePedidoVendedorRepresentanteDto, PedidoVendedorRepresentante>();
    CreateMap<CreatePedidoBeneficiarioDto, PedidoBeneficiario>();
    CreateMap<CreatePedidoVolumeDto, PedidoVolume>();
    CreateMap<CreatePedidoItemDto, PedidoItem>();

    CreateMap<CreatePedidoTransporteDto, PedidoTransporte>();
    CreateMap<CreatePedidoTransporteVeiculoDto, PedidoTransporteVeiculo>();
    CreateMap<CreatePedidoKitDto, PedidoKit>();
    CreateMap<CreatePedidoRateioDto, PedidoRateio>();
    CreateMap<CreatePedidoRelacionamentoGerencialDto, PedidoRelacionamentoGerencial>();
    CreateMap<CreatePedidoGerencialDto, PedidoGerencial>();
    CreateMap<CreatePedidoCancelamentoDto, PedidoCancelamento>();

    CreateMap<CreatePedidoItemLiberacaoEstoqueDto, PedidoItemLiberacaoEstoque>();
    CreateMap<CreatePedidoItemLiberacaoEstoqueLoteDto, PedidoItemLiberacaoEstoqueLote>();
    CreateMap<CreatePedidoItemLiberacaoEstoqueVolumeDto, PedidoItemLiberacaoEstoqueVolume>();

    CreateMap<CreatePedidoFaturamentoDto, PedidoFaturamento>();
    CreateMap<CreatePedidoFaturamentoParcelaDto, PedidoFaturamentoParcela>();

    CreateMap<CreatePedidoTotalDto, PedidoTotal>();
    CreateMap<CreatePedidoInformacoesExtrasDto, PedidoInformacoesExtras>();

    // Pre Cálculo
    CreateMap<CreatePedidoPreCalculoDto, PedidoModel>();
    // Pre-calculation input targets the same PedidoItem, PedidoTotal and PedidoFaturamento types
    // as a real order, so later code can treat both the same way.
    CreateMap<CreatePedidoPreCalculoItemDto, PedidoItem>();
    CreateMap<CreatePedidoPreCalculoClienteDto, PedidoPreCalculoCliente>();
    CreateMap<CreatePedidoPreCalculoTotalDto, PedidoTotal>();
    CreateMap<CreatePedidoPreCalculoFaturamentoDto, PedidoFaturamento>();
    #endregion

    #region Update
    // Update maps target AcompanhamentoPedidoModel rather than PedidoModel; the progress records
    // are mapped down to the product or service level.
    CreateMap<UpdateAcompanhamentoPedidoDto, AcompanhamentoPedidoModel>();
    CreateMap<UpdateAcompanhamentoPedidoApontamentoDto, AcompanhamentoPedidoApontamento>();
    CreateMap<UpdateAcompanhamentoPedidoApontamentoItemDto, AcompanhamentoPedidoApontamentoItem>();
    CreateMap<UpdateAcompanhamentoPedidoApontamentoItemProdutoServicoDto, AcompanhamentoPedidoApontamentoItemProdutoServico>();
    #endregion
  }
}
