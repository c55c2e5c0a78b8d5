/*
 * Read-only record holding a management account id with the quantity and value assigned to it.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadRateioGerencialOrdemCompraDto
{
    public string IdContaGerencial { get; set; }

    public double Quantidade { get; set; }

    public double Valor { get; set; }
}
