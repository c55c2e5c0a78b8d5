/*
 * Payment-condition search criteria by module, code, name, validity date range and period type id.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CondicaoPagamento;

public class CondicaoPagamentoFiltro : WKBaseFiltro
{
    public ModuloCondicaoPagamento Modulos { get; set; }
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    /// <summary>
    /// DateOnly bounds are non-nullable, so unset ones are DateOnly.MinValue.
    /// </summary>
    public DateOnly ValidadeInicial { get; set; }
    public DateOnly ValidadeFinal { get; set; }
    public string? IdTipoPeriodo { get; set; }
}
