/*
 * Payment-condition data: the modules it applies to, its identification, flags for cash, down
 * payment, advance payment and billing-block rules, and a validity date.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CondicaoPagamento;

public class CondicaoPagamentoModel : WKBaseParaDados
{
    public ModuloCondicaoPagamento Modulos { get; set; }
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public string? Descricao { get; set; }
    public bool AVista { get; set; }
    public bool ComEntrada { get; set; }
    public bool Antecipada { get; set; }
    public bool AplicarRegrasBloqueioFaturamento { get; set; }
    public bool AplicarBloqueioFaturamentoAutomaticamente { get; set; }
    public DateOnly Validade { get; set; }
    /// <summary>
    /// Nullable, so a condition may carry no installment list. Each item is a
    /// ParcelaCondicaoPagamento with a percentage, a term and a due-type id.
    /// </summary>
    public List<ParcelaCondicaoPagamento>? Parcelas { get; set; }
    public string? IdTipoPeriodo { get; set; }
}
