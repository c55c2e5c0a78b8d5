/*
 * Read record for one kit component, referencing a product and up to three grade items by string
 * ids.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
  public record ReadProdutoItemKitDto
  {
    public string? IdProduto { get; set; }
    public string? IdItemGrade1 { get; set; }
    public string? IdItemGrade2 { get; set; }
    public string? IdItemGrade3 { get; set; }
    /// <summary>
    /// A double, so fractional quantities can be carried.
    /// </summary>
    public double Quantidade { get; set; }
    public string? IdLocalOrigem { get; set; }
    public TipoProducaoProdutoDto TipoProducao { get; set; }
  }
}
