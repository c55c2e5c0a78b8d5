/*
 * Per-filial IPI entry with double AliquotaIPI and ValorIPI and separate outgoing and incoming
 * tributação code strings.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoItemIPIModel
{
    public string IdFilial { get; set; }
    public double AliquotaIPI { get; set; }
    public double ValorIPI { get; set; }
    public string CodigoTributacaoSaida { get; set; }
    public string CodigoTributacaoEntrada { get; set; }
}
