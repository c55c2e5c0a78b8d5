/*
 * Identifies a product or service by type and identifier, with up to three grade item identifiers.
 */
namespace Radar.API.Model.Dtos.V1.ProdutoServico;

public record ProdutoServicoDto
{
    public TipoProdutoServicoDto Tipo { get; set; }

    public string Id { get; set; }

    public string IdItemGrade1 { get; set; }

    public string IdItemGrade2 { get; set; }

    public string IdItemGrade3 { get; set; }
}
