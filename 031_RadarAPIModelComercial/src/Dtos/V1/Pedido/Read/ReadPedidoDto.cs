/*
 * Record that carries an order's data back to callers. Related records are held as string ids,
 * dates and statuses as typed values, and sections such as items, kits, totals, taxes, transport,
 * billing and tracking as nested records or lists. It has no logic: every property is publicly
 * settable and none is initialized, so reference-type members stay null until assigned.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoDto : ReadDtoBaseRalviRia
{
    public string Numero { get; set; }

    /// <summary>
    /// MaxLength is only enforced when a validator runs; assigning a longer string here succeeds.
    /// </summary>
    [MaxLength(20)]
    public string Codigo { get; set; }

    public string IdFilial { get; set; }

    /// <summary>
    /// DateOnly holds the day-level dates, while the DateHora* properties below are DateTime
    /// timestamps.
    /// </summary>
    public DateOnly DataEmissao { get; set; }

    public DateOnly DataEntrega { get; set; }

    public DateOnly DataCompetencia { get; set; }

    public DateTime DataHoraGravacao { get; set; }

    public DateTime DataHoraUltimaAlteracao { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value reads as default(DateTime) rather than null.
    /// </summary>
    public DateTime DataHoraCancelamento { get; set; }

    public TipoIndicadorPresencaCompradorPedidoDto IndicadorPresencaComprador { get; set; }

    public TipoSituacaoPedidoDto Situacao { get; set; }

    public TipoSituacaoProducaoPedidoDto SituacaoProducao { get; set; }

    public string IdCliente { get; set; }

    public string IdContato { get; set; }

    public TipoIndicadorConsumidorFinalPedidoDto ConsumidorFinal { get; set; }

    public ReadPedidoLocalEntregaDto LocalEntrega { get; set; }

    /// <summary>
    /// Vendedores and Representantes share one element type and differ only by which list holds an
    /// entry.
    /// </summary>
    public List<ReadPedidoVendedorRepresentanteDto> Vendedores { get; set; }

    public List<ReadPedidoVendedorRepresentanteDto> Representantes { get; set; }

    public string IdOperacaoComercial { get; set; }

    public string IdNaturezaOperacaoProduto { get; set; }

    public string IdNaturezaOperacaoServico { get; set; }

    public string IdClassificacao { get; set; }

    [MaxLength(50)]
    public string NumeroOrdemCompra { get; set; }

    public string IdFluxoPedido { get; set; }

    public string IdFluxoPedidoItem { get; set; }

    public ReadHistoricoMovimentoDto Historico { get; set; }

    public ReadPedidoBeneficiarioDto Beneficiario { get; set; }

    public ReadPedidoIntermediadorDto Intermediador { get; set; }

    public List<ReadPedidoItemDto> Itens { get; set; }

    public List<ReadPedidoKitDto> Kits { get; set; }

    public ReadPedidoTotalDto Total { get; set; }

    public ReadPedidoTributosDto Tributos { get; set; }

    public ReadPedidoTransporteDto Transporte { get; set; }

    public ReadPedidoVolumeDto Volume { get; set; }

    public string Observacao { get; set; }

    public ReadPedidoFaturamentoDto Faturamento { get; set; }

    public TipoRateioPedidoDto TipoRateio { get; set; }

    public List<ReadPedidoRateioDto> Rateios { get; set; }

    public ReadPedidoInformacoesExtrasDto InformacoesExtras { get; set; }

    public ReadPedidoAcompanhamentoDto Acompanhamento { get; set; }

    public List<ReadPedidoAcompanhamentoItemDto> AcompanhamentosItens { get; set; }
}
