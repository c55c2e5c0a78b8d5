/*
 * Two plain property bags for production orders. The first holds an order id, an item number,
 * optional need and client ids, a delivery date, origin stock ids and four quantity figures. The
 * second pairs a user id with a timestamp.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao;

public class AtendimentoOrdemProducao
{
    public TipoAtendimentoOrdemProducao Tipo { get; set; }
    public string IdPedido { get; set; } = null!;
    public ulong NumeroItemPedido { get; set; }
    public string? IdNecessidade { get; set; }
    public string? IdCliente { get; set; }
    public DateOnly DataEntrega { get; set; }
    public string IdMovimentoEstoqueOrigem { get; set; } = null!;
    public string IdLocalEstocagemOrigem { get; set; } = null!;
    public double QuantidadeProgramada { get; set; }
    public double QuantidadeProduzida { get; set; }
    public double QuantidadeCancelada { get; set; }
    /// <summary>
    /// This value is stored, not computed: nothing here keeps it in step with the other three
    /// quantities.
    /// </summary>
    public double SaldoProduzir { get; set; }
}

public class CancelamentoInterrupcaoOrdemProducao
{
    public string IdUsuario { get; set; } = null!;
    public DateTime Data { get; set; }
}
