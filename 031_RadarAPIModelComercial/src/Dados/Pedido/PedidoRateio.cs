/*
 * Holds one order split, with branch and classification ids, quantity, value and a list of
 * PedidoRelacionamentoGerencial records.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public record PedidoRateio
{
    public string IdFilial { get; set; } = null!;
    public string IdClassificacao { get; set; } = null!;
    public double Quantidade { get; set; }
    public double Valor { get; set; }
    public List<PedidoRelacionamentoGerencial> RelacionamentosGerenciais { get; set; } = null!;
}
