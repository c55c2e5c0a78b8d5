/*
 * Filter that selects a nota fiscal by id and integration kind. An unset TipoIntegracao holds
 * Contrato, whose value is 0.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.IntegracaoNotaFiscal
{
    public class IntegracaoNotaFiscalFiltro : WKBaseFiltro
    {
        public string IdNotaFiscal { get; set; }
        public TipoIntegracaoNotaFiscal TipoIntegracao { get; set; }
    }
}
