/*
 * Mutable record pairing a managerial account id with a quantity and a value.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record RateioGerencialOrdemCompra
{
    public string IdContaGerencial { get; set; }
    public double Quantidade { get; set; }
    public double Valor { get; set; }
}
