/*
 * Holds three free-text extra strings and Observacoes, referenced once from
 * ProdutoModel.GradesInformacoesExtras.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoGradesInformacoesExtrasModel
{
    public string InformacoesExtra1 { get; set; }
    public string InformacoesExtra2 { get; set; }
    public string InformacoesExtra3 { get; set; }
    public string Observacoes { get; set; }
}
