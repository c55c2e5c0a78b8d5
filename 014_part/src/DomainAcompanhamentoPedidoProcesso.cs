using Radar.API.Connection;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1004 (AcompanhamentoPedidoProcesso). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainAcompanhamentoPedidoProcesso : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 1004u;
        }
    }
}
