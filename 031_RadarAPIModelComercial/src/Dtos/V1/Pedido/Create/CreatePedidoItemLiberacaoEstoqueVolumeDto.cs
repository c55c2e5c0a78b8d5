/*
 * Holds the required description, up to 35 characters, of a released volume.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoItemLiberacaoEstoqueVolumeDto
{
    [MaxLength(35)]
    [Required]
    public string Descricao { get; set; }
}
