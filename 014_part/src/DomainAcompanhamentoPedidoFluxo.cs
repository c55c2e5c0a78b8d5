using Radar.API.Connection;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1005 (AcompanhamentoPedidoFluxo). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainAcompanhamentoPedidoFluxo : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 1005u;
        }
    }
}
