/*
 * Charge kinds numbered implicitly from Invalido (0), which is the default, to Outros7Pagar (27).
 * Payable and receivable kinds are interleaved.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public enum TipoEncargoDto
{
    Invalido,
    JurosPagar,
    MultaPagar,
    DescontoPagar,
    AbatimentoPagar,
    DevolucaoPagar,
    VariacaoMonetariaAtivaPagar,
    VariacaoMonetariaPassivaPagar,
    VariacaoCambialAtivaPagar,
    VariacaoCambialPassivaPagar,
    JurosReceber,
    MultaReceber,
    DescontoReceber,
    AbatimentoReceber,
    DevolucaoReceber,
    ComissaoReceber,
    VariacaoMonetariaAtivaReceber,
    VariacaoMonetariaPassivaReceber,
    VariacaoCambialAtivaReceber,
    VariacaoCambialPassivaReceber,
    DespesaCobrancaReceber,
    /// <summary>
    /// DespesaCobrancaReceber is 20 and this member is 21, so inserting a member above shifts every
    /// later value.
    /// </summary>
    DespesaCobrancaPagar,
    Outros3Pagar,
    Outros4Pagar,
    Outros5Pagar,
    Outros6Pagar,
    TaxaAdministrativaReceber,
    Outros7Pagar,
}
