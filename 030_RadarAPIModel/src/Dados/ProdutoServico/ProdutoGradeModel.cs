/*
 * Ties a product id to up to three grade item ids, each of them optional.
 */
namespace Radar.API.Model.Dados.ProdutoServico
{
    public class ProdutoGradeModel
    {
        public string? IdProduto { get; set; }
        public string? IdItemGrade1 { get; set; }
        public string? IdItemGrade2 { get; set; }
        public string? IdItemGrade3 { get; set; }
    }
}
