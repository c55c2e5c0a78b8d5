using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12011 (EventoContrato). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainEventoContrato : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12011u;
        }
    }
}
