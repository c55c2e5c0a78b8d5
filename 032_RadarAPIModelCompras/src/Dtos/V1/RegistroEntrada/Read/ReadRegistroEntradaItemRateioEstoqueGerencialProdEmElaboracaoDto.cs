/*
 * Pairs one account id with a quantity, listed under the stock record.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto
{
    public string IdContaGerencial { get; set; } = default!;
    public double Quantidade { get; set; }
}
