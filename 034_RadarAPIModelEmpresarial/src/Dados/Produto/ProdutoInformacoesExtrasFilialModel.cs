/*
 * Per-filial extras held in ProdutoModel.InformacoesExtrasPorFiliais: the filial id, a
 * TipoProducaoProduto value and three category id slots.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoInformacoesExtrasFilialModel
{
    public string IdFilial { get; set; }
    public TipoProducaoProduto TipoProducao { get; set; }
    public string IdCategoria1 { get; set; }
    public string IdCategoria2 { get; set; }
    public string IdCategoria3 { get; set; }
}
