/*
 * Holds two fiscal strings, CEST and ClassificacaoTributariaIBSCBS, for
 * ProdutoModel.InformacoesFiscais.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoInformacoesFiscaisModel
{
    public string CEST { get; set; }
    public string ClassificacaoTributariaIBSCBS { get; set; }
}
