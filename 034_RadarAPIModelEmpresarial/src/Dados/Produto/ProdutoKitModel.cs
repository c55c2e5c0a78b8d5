/*
 * Kit for one filial and one combination of three grade item ids, with a PermiteAlterarComposicao
 * flag and an ItemKit array. ProdutoModel.Kit holds an array of these.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoKitModel
{
    public string IdFilial { get; set; }
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public bool PermiteAlterarComposicao { get; set; }
    public ProdutoItemKitModel[] ItemKit { get; set; }
}
