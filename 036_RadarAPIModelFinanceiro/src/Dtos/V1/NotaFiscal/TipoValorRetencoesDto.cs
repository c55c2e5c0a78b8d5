/*
 * Same codes as TipoValorRetencoes, minus TipoValor_IrdfRetidoFonte (23).
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
public enum TipoValorRetencoesDto
{
    IRRF_PJ = 4,
    PIS = 7,
    COFINS = 8,
    CSLL = 10,
    PCC = 16,
    IRRF_PF = 22
}
