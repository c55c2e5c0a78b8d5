/*
 * Record of six double amounts with value-based equality; doubles use binary rounding, so sums may
 * drift slightly.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoItemTotaisProporcionaisDto
    {
        /// <summary>
        /// Every amount reads as 0 when never set, since double is a value type.
        /// </summary>
        public double ValorDescontoProporcional { get; set; }
        public double ValorAcrescimoProporcional { get; set; }
        public double ValorFreteProporcional { get; set; }
        public double ValorFretePrevistoProporcional { get; set; }
        public double ValorSeguroProporcional { get; set; }
        public double ValorDespesasAcessoriasProporcional { get; set; }
    }
}
