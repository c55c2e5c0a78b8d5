/*
 * Withholding kinds with explicit, non-consecutive codes that are disjoint from
 * TipoValorDemaisRetencoes.
 */
namespace Radar.API.Model.Financeiro.Dados.NotaFiscal;
public enum TipoValorRetencoes
{
    IRRF_PJ = 4,
    PIS = 7,
    COFINS = 8,
    CSLL = 10,
    PCC = 16,
    IRRF_PF = 22,
    TipoValor_IrdfRetidoFonte = 23,
}
