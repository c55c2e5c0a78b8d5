/*
 * Int-backed DTO copy with Contrato = 0 and ContasAReceber = 1.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.IntegracaoNotaFiscal
{
    public enum TipoIntegracaoNotaFiscalDto
    {
        Contrato,
        ContasAReceber
    }
}
