/*
 * Holds six proportional order-item amounts as plain doubles; nothing here computes them, so each
 * defaults to zero unless a caller sets it.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public record PedidoItemTotaisProporcionais
{
    public double ValorDescontoProporcional { get; set; }
    public double ValorAcrescimoProporcional { get; set; }
    public double ValorFreteProporcional { get; set; }
    public double ValorFretePrevistoProporcional { get; set; }
    public double ValorSeguroProporcional { get; set; }
    public double ValorDespesasAcessoriasProporcional { get; set; }
}
