/*
 * Carries a product's identifier together with its three grade item identifiers between API
 * layers.
 */
namespace Radar.API.Model.Dtos.V1.ProdutoServico;

public record ProdutoGradeDto
{
    public string IdProduto { get; set; }

    public string IdItemGrade1 { get; set; }

    public string IdItemGrade2 { get; set; }

    public string IdItemGrade3 { get; set; }
}
