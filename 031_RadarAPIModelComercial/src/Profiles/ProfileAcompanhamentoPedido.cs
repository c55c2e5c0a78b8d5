/*
 * Registers one-way AutoMapper maps for order-tracking flows, processes and situations and for
 * invoice integrations. Each model goes out to its Read DTO, and each filter DTO comes in as its
 * domain filter.
 */
namespace Radar.API.Model.Comercial.Profiles;

using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoFluxo;
using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoProcesso;
using Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoSituacao;
using Radar.API.Model.Comercial.Dados.IntegracaoNotaFiscal;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoFluxo.Read;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoProcesso.Read;
using Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoSituacao;
using Radar.API.Model.Comercial.Dtos.V1.IntegracaoNotaFiscal;
using Radar.API.Model.Core;

/// <summary>
/// Read and filter maps of the order-tracking lookups (flows, processes, situations) and of the
/// invoice integrations; these are only searched and read.
/// </summary>
public class ProfileAcompanhamentoPedido : WKProfile
{
  public ProfileAcompanhamentoPedido()
  {
    CreateMap<AcompanhamentoPedidoFluxoModel, ReadAcompanhamentoPedidoFluxoDto>();
    // AutoMapper needs a map for each nested type it meets. This one serves members of type
    // AcompanhamentoPedidoFluxoProcesso wherever a mapped object holds them.
    CreateMap<AcompanhamentoPedidoFluxoProcesso, ReadAcompanhamentoPedidoFluxoProcessoDto>();
    CreateMap<AcompanhamentoPedidoFluxoFiltroDto, AcompanhamentoPedidoFluxoFiltro>();

    CreateMap<AcompanhamentoPedidoProcessoModel, ReadAcompanhamentoPedidoProcessoDto>();
    CreateMap<AcompanhamentoPedidoProcessoSituacao, ReadAcompanhamentoPedidoProcessoSituacaoDto>();
    CreateMap<AcompanhamentoPedidoProcessoFiltroDto, AcompanhamentoPedidoProcessoFiltro>();

    CreateMap<AcompanhamentoPedidoSituacaoModel, ReadAcompanhamentoPedidoSituacaoDto>();
    CreateMap<AcompanhamentoPedidoSituacaoFiltroDto, AcompanhamentoPedidoSituacaoFiltro>();

    // There is no map back from DTO to model, so this profile cannot rebuild a model from a Read
    // DTO.
    CreateMap<IntegracaoNotaFiscalModel, ReadIntegracaoNotaFiscalDto>();
    CreateMap<IntegracaoNotaFiscalFiltroDto, IntegracaoNotaFiscalFiltro>();
  }
}
