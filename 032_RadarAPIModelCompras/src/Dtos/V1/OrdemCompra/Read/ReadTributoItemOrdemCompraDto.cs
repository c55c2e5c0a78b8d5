/*
 * Read-side record for one tax on an order item: its type, CST code, percentages, calculation
 * base, rate and amounts.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadTributoItemOrdemCompraDto
{
    public TipoTributoItemOrdemCompraDto Tipo { get; set; }
    public string CST { get; set; }
    /// <summary>
    /// None of the doubles is range-checked here, and any that is never set reads as zero.
    /// </summary>
    public double PercentualReducao { get; set; }
    public double PercentualAcrescimo { get; set; }
    public double BaseCalculo { get; set; }
    public double Aliquota { get; set; }
    public double ValorUnitario { get; set; }
    public double Valor { get; set; }
    public double PercentualReducaoOpInternaST { get; set; }
}
