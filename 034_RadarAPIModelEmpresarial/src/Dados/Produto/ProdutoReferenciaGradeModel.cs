/*
 * Maps one combination of three grade item ids to its own Referencia string.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoReferenciaGradeModel
{
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public string Referencia { get; set; }
}
