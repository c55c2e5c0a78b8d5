/*
 * Holds a product's width, height and length, each as a double with its own length unit, so the
 * three values may use different units.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoDimensoesModel
{
    public double Largura { get; set; }
    public TipoComprimento UnidadeMedidaLargura { get; set; }
    public double Altura { get; set; }
    public TipoComprimento UnidadeMedidaAltura { get; set; }
    public double Comprimento { get; set; }
    public TipoComprimento UnidadeMedidaComprimento { get; set; }
}
