/*
 * Carries a single justification text for cancelling a purchase order.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public class JustificativaCancelamentoOrdemCompra : WKBaseParaDados
    {
        public string Justificativa { get; set; }
    }
}
