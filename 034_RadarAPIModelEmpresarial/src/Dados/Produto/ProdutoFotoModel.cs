/*
 * Photo entry that pairs a Nome with its content held in a string named Base64.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoFotoModel
{
    public string Nome { get; set; }
    public string Base64 { get; set; }
}
