/*
 * Registers invoice maps in two directions: domain models go out as Read DTOs, and Create DTOs
 * come in as domain models. The NF-e XML import request and its read-back result are mapped the
 * same way. AutoMapper pairs members by name and needs a map for every nested type it meets, so
 * each part an invoice holds gets its own line here. A nested type added to a Create DTO needs its
 * own Create map below, since the Read maps do not run backwards.
 */
namespace Radar.API.Model.Comercial.Profiles;

using AutoMapper;

using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dados.NotaFiscal.Enums;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;
using Radar.API.Model.Core;

/// <summary>
/// Maps of the invoice (NotaFiscal) and of the NF-e XML import, laid out like ProfilePedido. The
/// enums map by member name; only the filter's list of invoice types needs the flag map.
/// </summary>
public class ProfileNotaFiscal : WKProfile
{
  /// <summary>
  /// AutoMapper collects these maps when the profile is added to a configuration. A nested type
  /// with no map fails only when a value of it is mapped or when the configuration is validated.
  /// </summary>
  public ProfileNotaFiscal()
  {
    CreateFlagEnumMap<TipoNfDto, TipoNf>();

    // The filter travels one way only, from the request DTO to the domain filter the search uses;
    // there is no map back.
    CreateMap<NotaFiscalFiltroDto, NotaFiscalFiltro>();

    #region Read
    // Root of the read graph: mapping a NotaFiscalModel follows its members into the nested types
    // listed below, each through its own map.
    CreateMap<NotaFiscalModel, ReadNotaFiscalDto>();
    CreateMap<NotaFiscalComplemento, ReadNotaFiscalComplementoDto>();
    CreateMap<NotaFiscalFaturamento, ReadNotaFiscalFaturamentoDto>();
    CreateMap<NotaFiscalFaturamentoParcela, ReadNotaFiscalFaturamentoParcelaDto>();
    CreateMap<NotaFiscalFreteTransportadorAutonomo, ReadNotaFiscalFreteTransportadorAutonomoDto>();
    CreateMap<NotaFiscalGerencial, ReadNotaFiscalGerencialDto>();
    CreateMap<NotaFiscalInformacaoAdicional, ReadNotaFiscalInformacaoAdicionalDto>();
    CreateMap<NotaFiscalInformacoesExtras, ReadNotaFiscalInformacoesExtrasDto>();
    CreateMap<NotaFiscalIntermediador, ReadNotaFiscalIntermediadorDto>();
    CreateMap<NotaFiscalItem, ReadNotaFiscalItemDto>();
    CreateMap<NotaFiscalItemFci, ReadNotaFiscalItemFciDto>();
    CreateMap<NotaFiscalItemLiberacaoEstoque, ReadNotaFiscalItemLiberacaoEstoqueDto>();
    CreateMap<NotaFiscalItemLiberacaoEstoqueOrigem, ReadNotaFiscalItemLiberacaoEstoqueOrigemDto>();
    CreateMap<NotaFiscalItemLiberacaoEstoqueLote, ReadNotaFiscalItemLiberacaoEstoqueLoteDto>();
    CreateMap<NotaFiscalItemLiberacaoEstoqueVolume, ReadNotaFiscalItemLiberacaoEstoqueVolumeDto>();
    CreateMap<NotaFiscalItemPedidoCompra, ReadNotaFiscalItemPedidoCompraDto>();
    CreateMap<NotaFiscalItemTotalProporcional, ReadNotaFiscalItemTotalProporcionalDto>();
    CreateMap<NotaFiscalItemTributoDevolvido, ReadNotaFiscalItemTributoDevolvidoDto>();
    // Each tax group has its own Read map. A value of one of these types inside an item is mapped
    // only through its matching line.
    CreateMap<NotaFiscalItemTributoIcms, ReadNotaFiscalItemTributoIcmsDto>();
    CreateMap<NotaFiscalItemTributoIcmsSt, ReadNotaFiscalItemTributoIcmsStDto>();
    CreateMap<NotaFiscalItemTributoIcmsUfDestino, ReadNotaFiscalItemTributoIcmsUfDestinoDto>();
    CreateMap<NotaFiscalItemTributoIpi, ReadNotaFiscalItemTributoIpiDto>();
    CreateMap<NotaFiscalItemTributoPisCofins, ReadNotaFiscalItemTributoPisCofinsDto>();
    CreateMap<NotaFiscalItemTributoPisCofinsSt, ReadNotaFiscalItemTributoPisCofinsStDto>();
    CreateMap<NotaFiscalItemTributos, ReadNotaFiscalItemTributosDto>();
    CreateMap<NotaFiscalLocalEmbarque, ReadNotaFiscalLocalEmbarqueDto>();
    CreateMap<NotaFiscalLocalEntrega, ReadNotaFiscalLocalEntregaDto>();
    CreateMap<NotaFiscalNfe, ReadNotaFiscalNfeDto>();
    CreateMap<NotaFiscalNfse, ReadNotaFiscalNfseDto>();
    CreateMap<NotaFiscalPedido, ReadNotaFiscalPedidoDto>();
    CreateMap<NotaFiscalRateio, ReadNotaFiscalRateioDto>();
    CreateMap<NotaFiscalReferida, ReadNotaFiscalReferidaDto>();
    CreateMap<NotaFiscalRelacionamentoGerencial, ReadNotaFiscalRelacionamentoGerencialDto>();
    CreateMap<NotaFiscalTotal, ReadNotaFiscalTotalDto>();
    CreateMap<NotaFiscalTransporte, ReadNotaFiscalTransporteDto>();
    CreateMap<NotaFiscalTransporteVeiculo, ReadNotaFiscalTransporteVeiculoDto>();
    CreateMap<NotaFiscalVendedorRepresentante, ReadNotaFiscalVendedorRepresentanteDto>();
    CreateMap<NotaFiscalVolume, ReadNotaFiscalVolumeDto>();

    // The import maps stand apart from the invoice graph: the import record and its result entries
    // are read out on their own.
    CreateMap<ImportacaoNfeModel, ReadImportacaoNfeDto>();
    CreateMap<ImportacaoNfeResultado, ReadImportacaoNfeResultadoDto>();
    #endregion

    #region Create
    // Create maps carry no ReverseMap, so they only build models from request DTOs. A model goes
    // out only through the Read maps above.
    CreateMap<CreateNotaFiscalDto, NotaFiscalModel>();
    CreateMap<CreateNotaFiscalComplementoDto, NotaFiscalComplemento>();
    CreateMap<CreateNotaFiscalFaturamentoDto, NotaFiscalFaturamento>();
    CreateMap<CreateNotaFiscalFaturamentoParcelaDto, NotaFiscalFaturamentoParcela>();
    CreateMap<CreateNotaFiscalFreteTransportadorAutonomoDto, NotaFiscalFreteTransportadorAutonomo>();
    CreateMap<CreateNotaFiscalGerencialDto, NotaFiscalGerencial>();
    CreateMap<CreateNotaFiscalInformacaoAdicionalDto, NotaFiscalInformacaoAdicional>();
    CreateMap<CreateNotaFiscalInformacoesExtrasDto, NotaFiscalInformacoesExtras>();
    CreateMap<CreateNotaFiscalIntermediadorDto, NotaFiscalIntermediador>();
    // For item input, only the item parts that have a map in this region are built from a Create
    // DTO.
    CreateMap<CreateNotaFiscalItemDto, NotaFiscalItem>();
    CreateMap<CreateNotaFiscalItemFciDto, NotaFiscalItemFci>();
    CreateMap<CreateNotaFiscalItemLiberacaoEstoqueDto, NotaFiscalItemLiberacaoEstoque>();
    CreateMap<CreateNotaFiscalItemLiberacaoEstoqueLoteDto, NotaFiscalItemLiberacaoEstoqueLote>();
    CreateMap<CreateNotaFiscalItemLiberacaoEstoqueVolumeDto, NotaFiscalItemLiberacaoEstoqueVolume>();
    CreateMap<CreateNotaFiscalItemPedidoCompraDto, NotaFiscalItemPedidoCompra>();
    CreateMap<CreateNotaFiscalLocalEntregaDto, NotaFiscalLocalEntrega>();
    CreateMap<CreateNotaFiscalRateioDto, NotaFiscalRateio>();
    CreateMap<CreateNotaFiscalReferidaDto, NotaFiscalReferida>();
    CreateMap<CreateNotaFiscalRelacionamentoGerencialDto, NotaFiscalRelacionamentoGerencial>();
    CreateMap<CreateNotaFiscalTotalDto, NotaFiscalTotal>();
    CreateMap<CreateNotaFiscalTransporteDto, NotaFiscalTransporte>();
    CreateMap<CreateNotaFiscalTransporteVeiculoDto, NotaFiscalTransporteVeiculo>();
    CreateMap<CreateNotaFiscalVendedorRepresentanteDto, NotaFiscalVendedorRepresentante>();
    CreateMap<CreateNotaFiscalVolumeDto, NotaFiscalVolume>();

    // Covers the import request and the three nested types named after it: the XML, the management
    // relationship and the management part.
    CreateMap<CreateImportacaoNfeDto, ImportacaoNfeModel>();
    CreateMap<CreateImportacaoNfeXmlDto, ImportacaoNfeXml>();
    CreateMap<CreateImportacaoNfeRelacionamentoGerencialDto, ImportacaoNfeRelacionamentoGerencial>();
    CreateMap<CreateImportacaoNfeGerencialDto, ImportacaoNfeGerencial>();
    #endregion
  }
}
