/*
 * Record carrying one justification text, limited to 250 characters by validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateJustificativaCancelamentoOrdemCompraDto
{
    [MaxLength(250)]
    public string Justificativa { get; set; } = null!;
}
