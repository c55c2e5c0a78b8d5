using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12012 (Incidencia). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainIncidencia : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12012u;
        }
    }
}
