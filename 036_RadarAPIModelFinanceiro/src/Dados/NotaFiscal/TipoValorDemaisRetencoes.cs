/*
 * Other withholding kinds with explicit codes. None of these codes overlaps a code in
 * TipoValorRetencoes.
 */
namespace Radar.API.Model.Financeiro.Dados.NotaFiscal;
public enum TipoValorDemaisRetencoes
{
    INSS = 5,
    ISS = 6,
    IRPJ = 9,
    FUNRURAL = 11,
    ICMS = 12,
    IPI = 13,
    Caucao = 17,
    Outros1 = 18,
    Outros2 = 19,
    TipoValor_OutrasDeducoes = 20,
}
