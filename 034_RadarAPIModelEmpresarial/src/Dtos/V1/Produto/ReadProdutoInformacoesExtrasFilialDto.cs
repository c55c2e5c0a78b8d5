/*
 * Describes a product's settings for one branch: the branch id, its production type and up to
 * three optional category ids.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoInformacoesExtrasFilialDto
{
    public string? IdFilial { get; set; }
    public TipoProducaoProdutoDto TipoProducao { get; set; }
    public string? IdCategoria1 { get; set; }
    public string? IdCategoria2 { get; set; }
    public string? IdCategoria3 { get; set; }
}
