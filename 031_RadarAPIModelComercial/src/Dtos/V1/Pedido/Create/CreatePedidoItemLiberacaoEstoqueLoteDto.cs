/*
 * Identifies the lot of a stock release by a required number of at most 35 characters, with
 * optional manufacture and expiry data.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoItemLiberacaoEstoqueLoteDto
{
    public string? IdFornecedor { get; set; }

    [MaxLength(35)]
    [Required]
    public string Numero { get; set; }

    public DateOnly? DataFabricacao { get; set; }

    public uint? NumeroDiasValidade { get; set; }

    public DateOnly? DataValidade { get; set; }
}
