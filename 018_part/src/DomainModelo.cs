using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12008 (Modelo). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainModelo : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12008u;
        }
    }
}
