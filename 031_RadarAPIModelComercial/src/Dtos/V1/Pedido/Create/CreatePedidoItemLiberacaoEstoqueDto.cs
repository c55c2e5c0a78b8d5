/*
 * Describes one stock release for an order item being created: source and transfer locations,
 * supplier and customer ids, the released quantity with weights and volume count, plus an optional
 * nested lot and volume.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoItemLiberacaoEstoqueDto
{
    public string? IdLocalEstocagem { get; set; }

    public string? IdLocalTransferencia { get; set; }

    public string? IdFornecedorEptEtpe { get; set; }

    public string? IdClienteEptEtpe { get; set; }

    public TipoProducaoEstoquePedidoDto? TipoProducao { get; set; }

    /// <summary>
    /// A double is never null, so [Required] accepts any value here, 0 included; the remaining
    /// limits come from the custom attributes.
    /// </summary>
    [Required]
    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    public double QuantidadeLiberada { get; set; }

    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    public double PesoBruto { get; set; }

    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    public double PesoLiquido { get; set; }

    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    public double QuantidadeVolumes { get; set; }

    public DateTime? DataHoraLiberacao { get; set; }

    public CreatePedidoItemLiberacaoEstoqueLoteDto? Lote { get; set; }

    public CreatePedidoItemLiberacaoEstoqueVolumeDto? Volume { get; set; }
}
