namespace Radar.API.Model.Financeiro.Dados.Rateio;
/// <summary>
/// Implicit int numbering: JurosPagar is 1, JurosReceber 10, DespesaCobrancaReceber 20 and
/// Outros7Pagar 27. Pagar and Receber members interleave after 19, so only appending keeps the
/// existing numbers.
/// </summary>
public enum TipoEncargo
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
    DespesaCobrancaPagar,
    Outros3Pagar,
    Outros4Pagar,
    Outros5Pagar,
    Outros6Pagar,
    TaxaAdministrativaReceber,
    Outros7Pagar,
}
