/*
 * Same codes as TipoValorDemaisRetencoes, except TipoValor_OutrasDeducoes (20), which has no
 * counterpart here.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
public enum TipoValorDemaisRetencoesDto
{
    INSS = 5,
    ISS = 6,
    IRPJ = 9,
    FUNRURAL = 11,
    ICMS = 12,
    IPI = 13,
    Caucao = 17,
    Outros1 = 18,
    Outros2 = 19
}
