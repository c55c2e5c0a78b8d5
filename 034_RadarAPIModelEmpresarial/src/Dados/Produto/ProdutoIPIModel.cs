/*
 * Groups the ClassificacaoFiscalNCM string with per-filial ProdutoItemIPIModel entries.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoIPIModel
{
    public string ClassificacaoFiscalNCM { get; set; }
    public ProdutoItemIPIModel[] ItensIPI { get; set; }
}
