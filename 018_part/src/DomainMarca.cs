using Radar.API.Connection;

namespace Radar.API.Connection.Gerenciador
{
    /// <summary>
    /// Handler for record type 12007 (Marca). The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainMarca : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 12007u;
        }
    }
}
