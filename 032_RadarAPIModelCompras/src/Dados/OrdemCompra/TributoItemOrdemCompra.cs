/*
 * Holds one tax line on a purchase-order item: tax type, CST code, base, rate, unit and total
 * amounts, and reduction or increase percentages. Because it is a record, two instances compare
 * equal when all their property values match.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public record TributoItemOrdemCompra
    {
        public TipoTributoItemOrdemCompra Tipo { get; set; }
        public string? CST { get; set; }
        public double PercentualReducao { get; set; }
        public double PercentualAcrescimo { get; set; }
        public double BaseCalculo { get; set; }
        public double Aliquota { get; set; }
        public double ValorUnitario { get; set; }
        public double Valor { get; set; }
        public double PercentualReducaoOpInternaST { get; set; }
    }
}
