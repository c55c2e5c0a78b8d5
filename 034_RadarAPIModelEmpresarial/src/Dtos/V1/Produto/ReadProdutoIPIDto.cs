/*
 * Read record pairing a product's NCM classification with its IPI items.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
  public record ReadProdutoIPIDto
  {
    /// <summary>
    /// MaxLength caps the NCM code at 16 characters; null is allowed.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(16)]
    public string? ClassificacaoFiscalNCM { get; set; }
    public ReadProdutoItemIPIDto[]? ItensIPI { get; set; }
  }
}
