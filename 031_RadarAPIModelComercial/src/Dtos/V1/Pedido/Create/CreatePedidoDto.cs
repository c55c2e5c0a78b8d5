/*
 * Defines the input for creating a sales order, checked by data annotations. IdFilial, IdCliente
 * and Itens are required, Itens must hold at least one entry, and Codigo and NumeroOrdemCompra
 * have length limits. Nested DTOs such as CreatePedidoTransporteDto and CreatePedidoVolumeDto
 * carry their own limits.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

/// <summary>
/// Pedido de venda a cadastrar. Número, situações e datas de gravação são dados pelo sistema e
/// só aparecem na leitura (ReadPedidoDto).
/// </summary>
public record CreatePedidoDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// MaxLength counts characters, so a Codigo of 21 characters fails model validation.
    /// </summary>
    [MaxLength(20)]
    public string Codigo { get; set; }

    /// <summary>
    /// With default settings, Required rejects null, empty and whitespace-only strings.
    /// </summary>
    [Required]
    public string IdFilial { get; set; }

    /// <summary>
    /// The DateOnly fields are non-nullable and not Required, so an omitted date arrives as
    /// DateOnly.MinValue and passes validation.
    /// </summary>
    public DateOnly DataEmissao { get; set; }

    public DateOnly DataEntrega { get; set; }

    public DateOnly DataCompetencia { get; set; }

    /// <summary>
    /// Enum fields are non-nullable, so when omitted they take the enum's zero value.
    /// </summary>
    public TipoIndicadorPresencaCompradorPedidoDto IndicadorPresencaComprador { get; set; }

    [Required]
    public string IdCliente { get; set; }

    public string IdContato { get; set; }

    public TipoIndicadorConsumidorFinalPedidoCreateDto ConsumidorFinal { get; set; }

    public CreatePedidoLocalEntregaDto LocalEntrega { get; set; }

    public List<CreatePedidoVendedorRepresentanteDto> Vendedores { get; set; }

    public List<CreatePedidoVendedorRepresentanteDto> Representantes { get; set; }

    public string IdOperacaoComercial { get; set; }

    public string IdNaturezaOperacaoProduto { get; set; }

    public string IdNaturezaOperacaoServico { get; set; }

    public string IdClassificacao { get; set; }

    [MaxLength(50)]
    public string NumeroOrdemCompra { get; set; }

    public string IdFluxoPedido { get; set; }

    public string IdFluxoPedidoItem { get; set; }

    public CreateHistoricoMovimentoDto Historico { get; set; }

    public CreatePedidoBeneficiarioDto Beneficiario { get; set; }

    public CreatePedidoIntermediadorDto Intermediador { get; set; }

    /// <summary>
    /// Required rejects a null list and MinLength(1) rejects an empty one, so a valid order has at
    /// least one item.
    /// </summary>
    [Required]
    [MinLength(1)]
    public List<CreatePedidoItemDto> Itens { get; set; }

    public List<CreatePedidoKitDto> Kits { get; set; }

    public CreatePedidoTotalDto Total { get; set; }

    public CreatePedidoTransporteDto Transporte { get; set; }

    public CreatePedidoVolumeDto Volume { get; set; }

    public string Observacao { get; set; }

    public CreatePedidoFaturamentoDto Faturamento { get; set; }

    public TipoRateioPedidoDto TipoRateio { get; set; }

    public List<CreatePedidoRateioDto> Rateios { get; set; }

    public CreatePedidoInformacoesExtrasDto InformacoesExtras { get; set; }
}
