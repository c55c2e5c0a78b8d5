/*
 * Read record holding a product's CEST and IBS/CBS classification codes.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
  public record ReadProdutoInformacoesFiscaisDto
  {
    /// <summary>
    /// Both codes are nullable, with length caps of 9 and 6 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(9)]
    public string? CEST { get; set; }
    [System.ComponentModel.DataAnnotations.MaxLength(6)]
    public string? ClassificacaoTributariaIBSCBS { get; set; }
  }
}
