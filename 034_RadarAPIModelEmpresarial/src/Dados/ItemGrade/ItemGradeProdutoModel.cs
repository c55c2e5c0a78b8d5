namespace Radar.API.Model.Empresarial.Dados.ItemGrade;

/// <summary>
/// Classe que identifica os itens da grade para um determinado Produto.
/// </summary>
public record ItemGradeProdutoModel
{
    /// <summary>
    /// ID do Produto.
    /// </summary>
    public string IdProduto { get; set; }

    /// <summary>
    /// Array contendo os itens da grade de um determinado Produto.
    /// </summary>
    public ItemGradeModel[] ItensGradeProduto { get; set; }
}
