namespace Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;

/// <summary>
/// Does not derive from ReadDtoBase; it pairs one product code with its grade items.
/// </summary>
public record ReadItemGradeProdutoDto
{
  private string _IdProduto;
  private ReadItemGradeDto[] _ItensGradeProduto;

  /// <summary>
  /// Código do produto.
  /// </summary>
  public string IdProduto { get => _IdProduto; set => _IdProduto = value; }

  /// <summary>
  /// Itens grade do produto.
  /// </summary>
  public ReadItemGradeDto[] ItensGradeProduto { get => _ItensGradeProduto; set => _ItensGradeProduto = value; }
}
