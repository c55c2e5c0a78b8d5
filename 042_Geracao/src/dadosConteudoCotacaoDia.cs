/*
 * Holds one quote with buy and sell decimals plus time and type strings.
 */
using Newtonsoft.Json;

public class dadosConteudoCotacaoDia
{
    public decimal cotacaoCompra;
    public decimal cotacaoVenda;
    public string dataHoraCotacao;
    public string tipoBoletim;
}
