/*
 * Read-side record for one demand a production order serves: its type, the order item or need it
 * comes from, the client, the delivery date, the source stock movement and location, and its
 * programmed, produced, cancelled and remaining quantities.
 */
using System.Text.Json.Serialization;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadAtendimentoOrdemProducaoDto
{
    public TipoAtendimentoOrdemProducaoDto Tipo { get; set; }
    public string? IdPedido { get; set; }
    public ulong NumeroItemPedido { get; set; }
    public string? IdNecessidade { get; set; }
    public string? IdCliente { get; set; }
    public DateOnly DataEntrega { get; set; }
    public string? IdMovimentoEstoqueOrigem { get; set; }
    public string? IdLocalEstocagemOrigem { get; set; }
    public double QuantidadeProgramada { get; set; }
    public double QuantidadeProduzida { get; set; }
    public double QuantidadeCancelada { get; set; }
    public double SaldoProduzir { get; set; }
}
