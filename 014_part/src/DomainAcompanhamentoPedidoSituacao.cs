using Radar.API.Connection;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1003 (AcompanhamentoPedidoSituacao). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainAcompanhamentoPedidoSituacao : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 1003u;
        }
    }
}
