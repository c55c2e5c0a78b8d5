/*
 * Mutable record describing one composition item of a product: the product and three grade item
 * ids, Quantidade, PercentualQuebra, IdLocalOrigem, production type and substitutes.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoItemComposicaoLocalDto
{
    public string IdProduto { get; set; }

    public string IdItemGrade1 { get; set; }

    public string IdItemGrade2 { get; set; }

    public string IdItemGrade3 { get; set; }

    public double Quantidade { get; set; }

    public double PercentualQuebra { get; set; }

    public string IdLocalOrigem { get; set; }
    
    public TipoProducaoProdutoDto TipoProducao { get; set; }

    /// <summary>
    /// Has no initializer, so it stays null unless a caller or deserializer assigns an array.
    /// </summary>
    public ReadProdutoItemSubstitutoComposicaoLocalDto[] Substitutos { get; set; }
}
