/*
 * Holds a product's width, height and length as doubles, each paired with its own length unit, so
 * the three may use different units.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public record ReadProdutoDimensoesDto
    {
        public double Largura { get; set; }
        public TipoComprimentoDto UnidadeMedidaLargura { get; set; }
        public double Altura { get; set; }
        public TipoComprimentoDto UnidadeMedidaAltura { get; set; }
        public double Comprimento { get; set; }
        public TipoComprimentoDto UnidadeMedidaComprimento { get; set; }
    }
}
