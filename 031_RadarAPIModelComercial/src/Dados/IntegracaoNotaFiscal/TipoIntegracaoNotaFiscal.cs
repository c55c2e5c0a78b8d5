/*
 * Int-backed enum with the implicit values Contrato = 0 and ContasAReceber = 1.
 */
namespace Radar.API.Model.Comercial.Dados.IntegracaoNotaFiscal
{
    public enum TipoIntegracaoNotaFiscal
    {
        Contrato,
        ContasAReceber
    }
}
